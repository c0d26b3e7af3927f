/*
 * When this object is clicked, it adds one to Score2.score2 and then destroys itself.
 */
using UnityEngine;

public class Destroy1 : MonoBehaviour
{
    void OnMouseDown ()
    {
        Score2.score2++;
        Destroy(gameObject);
    }
}
