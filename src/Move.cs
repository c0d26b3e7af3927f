/*
 * On start, sets Time.timeScale back to 1, undoing the freeze that GameOver applies. After that,
 * slides this object left at speed units per second.
 */
using UnityEngine;

public class Move : MonoBehaviour
{
    public float speed;


    private void Start()
    {
        Time.timeScale = 1;
    }
    void Update()
    {
        transform.position = transform.position + Vector3.left * speed * Time.deltaTime;
    }
}
