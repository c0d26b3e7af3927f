/*
 * Activates the assigned Clock object when something tagged Collector enters this trigger; other
 * tags are ignored.
 */
using UnityEngine;

public class ClockEnable : MonoBehaviour
{
    public GameObject Clock;
    private void OnTriggerEnter2D (Collider2D collision)
    {
        if(collision.gameObject.CompareTag("Collector"))
        {
            Clock.SetActive(true);
        }
    }
}
