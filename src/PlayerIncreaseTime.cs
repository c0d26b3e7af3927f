/*
 * Adds 1.2 s to Timer1.timeRemaining when a Player enters, then deactivates itself so it pays out
 * once.
 */
using TMPro;
using UnityEngine;

public class PlayerIncreaseTime : MonoBehaviour
{
    public TextMeshProUGUI myTimer;
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            Timer1.timeRemaining += 1.2f;
            gameObject.SetActive(false);
        }
    }
}
