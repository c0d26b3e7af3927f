using UnityEngine;

public class Pos : MonoBehaviour
{
    public static float x, offset;
    public GameObject P;
    /// <summary>
    /// x is the touched object's x; offset is x less P's x, used as the landing side.
    /// </summary>
    private void OnTriggerEnter2D (Collider2D collision)
    {
        x = collision.gameObject.transform.position.x;
        offset = x - P.transform.position.x;
    }
}
