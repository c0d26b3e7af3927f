/*
 * Adds one to Score1.score1 whenever any collider enters this trigger, whatever its tag.
 */
using UnityEngine;

public class AddScore12421412 : MonoBehaviour
{
    private void OnTriggerEnter2D (Collider2D collision)
    {
        Score1.score1++;
    }
}
