/*
 * Closes the application through Application.Quit; in the Unity editor this call does nothing.
 */
using UnityEngine;

public class Quit : MonoBehaviour
{
    public void End()
    {
        Application.Quit();
    }
}
