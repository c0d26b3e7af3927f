/*
 * Raises Score2.score2 by one, but only when a collider tagged Player enters this trigger.
 */
using UnityEngine;

public class AddScore2 : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.CompareTag("Player"))
        {
            Score2.score2++;
        }
        
    }
}
