using UnityEngine;

public class Pos : MonoBehaviour
{
    public static float r, g;
    public GameObject P;
    /// <summary>
    /// r is the touched object's x; g is its offset from P, used as the landing side.
    /// </summary>
    private void OnTriggerEnter2D (Collider2D collision)
    {
        r = collision.gameObject.transform.position.x;
        g = r - P.transform.position.x;
    }
}
