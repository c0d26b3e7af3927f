/*
 * Calls gameManager1.GameOver1 when this body collides with an object tagged Enemy; other
 * collisions are ignored.
 */
using UnityEngine;

public class Death : MonoBehaviour
{
    public GameManager4 gameManager1;
    void OnCollisionEnter2D (Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Enemy")){
            gameManager1.GameOver1();
        }
    }
}
