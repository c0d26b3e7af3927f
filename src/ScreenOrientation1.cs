/*
 * ScreenOr only writes the text 0 to the Unity console.
 */
using UnityEngine;

public class ScreenOrientation1 : MonoBehaviour
{
    public void ScreenOr()
    {
        Debug.Log("0");
    }
}
