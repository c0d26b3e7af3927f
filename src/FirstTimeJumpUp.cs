/*
 * Hides a tutorial hint when the a or d key is released and saves FirstTimeJumpUp in PlayerPrefs,
 * so the hint is hidden at once in later sessions.
 */
using UnityEngine;

public class FirstTimeJumpUp : MonoBehaviour
{
    public GameObject text5;

    void Update ()
    {
        if (Input.GetKeyUp("a")||Input.GetKeyUp("d"))
        {
            text5.SetActive(false);
            PlayerPrefs.SetInt("FirstTimeJumpUp", 1);
        }

        if(PlayerPrefs.GetInt("FirstTimeJumpUp", 0) == 1)
        {
            text5.SetActive(false);
        }
    }
}
