/*
 * Hides a tutorial hint on the first Jump press and saves FirstTimeJump in PlayerPrefs, so the
 * hint is hidden at once in later sessions.
 */
using UnityEngine;

public class FirstTimeJump : MonoBehaviour
{
    public GameObject text2;

    void Update ()
    {
        if (Input.GetButtonDown("Jump"))
        {
            text2.SetActive(false);
            PlayerPrefs.SetInt("FirstTimeJump", 1);
        }

        if(PlayerPrefs.GetInt("FirstTimeJump", 0) == 1)
        {
            text2.SetActive(false);
        }
    }
}
