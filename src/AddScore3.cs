/*
 * Adds one to Score3.score3 when an object tagged Player enters this trigger.
 */
using UnityEngine;

public class AddScore3 : MonoBehaviour
{
    private void OnTriggerEnter2D (Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Player")){
            Score3.score3++;
        }
    }
}
