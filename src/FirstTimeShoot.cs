/*
 * Hides a tutorial hint while the left or right arrow is held and saves FirstTimeShoot in
 * PlayerPrefs, so the hint is hidden at once in later sessions.
 */
using UnityEngine;

public class FirstTimeShoot : MonoBehaviour
{
    public GameObject text4;

    void Update ()
    {
        if (Input.GetKey(KeyCode.RightArrow)||Input.GetKey(KeyCode.LeftArrow))
        {
            text4.SetActive(false);
            PlayerPrefs.SetInt("FirstTimeShoot", 1);
        }

        if(PlayerPrefs.GetInt("FirstTimeShoot", 0) == 1)
        {
            text4.SetActive(false);
        }
    }
}
