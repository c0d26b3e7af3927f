/*
 * Raises the shared Score1.score1 counter by one whenever anything enters this 2D trigger.
 */
using UnityEngine;

public class AddScore : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D collision)
    {
        Score1.score1++;
    }
}
