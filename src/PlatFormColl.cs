/*
 * Sets static Col from the latest object entering the trigger: true for Ground, false for any
 * other tag.
 */
using UnityEngine;

public class PlatFormColl : MonoBehaviour
{
    public static bool Col; 
    private void OnTriggerEnter2D (Collider2D collision)
    {
        if(collision.gameObject.CompareTag("Ground")){
            Col = true;
        }
        else{
            Col = false;
        }
    }
}
