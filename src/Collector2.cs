/*
 * Destroys every object that enters this trigger, regardless of its tag.
 */
using UnityEngine;

public class Collector2 : MonoBehaviour
{
    private void OnTriggerEnter2D (Collider2D collision)
    {
       Destroy(collision.gameObject);
    }
}
