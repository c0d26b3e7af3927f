/*
 * Hides a tutorial hint after the first left click and saves FirstTimeFlappy in PlayerPrefs, so
 * the hint is hidden at once in later sessions.
 */
using UnityEngine;

public class FirstTimeFlappy : MonoBehaviour
{
    public GameObject text1;

    void Update ()
    {
        if (Input.GetMouseButtonDown(0))
        {
            text1.SetActive(false);
            PlayerPrefs.SetInt("FirstTimeFlappy", 1);
        }

        if(PlayerPrefs.GetInt("FirstTimeFlappy", 0) == 1)
        {
            text1.SetActive(false);
        }
    }
}
