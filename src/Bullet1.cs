/*
 * Defines a component whose Start and Update are empty, so it adds no behaviour.
 */
using UnityEngine;

public class Bullet1 : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
}
