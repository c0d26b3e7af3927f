/*
 * Every frame, shows the frame object only while the saved character selection is 3.
 */
using UnityEngine.UI;
using UnityEngine;

public class FrameScript3 : MonoBehaviour
{
    public GameObject frame;
    public void Update()
    {
        if (PlayerPrefs.GetInt("character") == 3)
        {
            frame.SetActive(true);
            return;
        }
        frame.SetActive(false);
    }
}
