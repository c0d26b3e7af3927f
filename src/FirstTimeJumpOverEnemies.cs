/*
 * Hides a tutorial hint on the first Jump press and saves FirstTimeJumpOverEnemies in PlayerPrefs,
 * so the hint is hidden at once in later sessions.
 */
using UnityEngine;

public class FirstTimeJumpOverEnemies : MonoBehaviour
{
    public GameObject text3;

    void Update ()
    {
        if (Input.GetButtonDown("Jump"))
        {
            text3.SetActive(false);
            PlayerPrefs.SetInt("FirstTimeJumpOverEnemies", 1);
        }

        if(PlayerPrefs.GetInt("FirstTimeJumpOverEnemies", 0) == 1)
        {
            text3.SetActive(false);
        }
    }
}
