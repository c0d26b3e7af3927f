/*
 * Destroys itself on touching a Wall; on touching an Enemy it adds one to Score4.score4 and
 * destroys both objects.
 */
using UnityEngine;

public class Destroy2 : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.CompareTag("Wall"))
        {
             Destroy(gameObject);
        }
        if(collision.gameObject.CompareTag("Enemy"))
        {
            Score4.score4++;
            Destroy(collision.gameObject);
            Destroy(gameObject);
        }
    }
}
