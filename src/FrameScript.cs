/*
 * Every frame, shows the frame object only while the saved character selection is 0.
 */
using UnityEngine.UI;
using UnityEngine;

public class FrameScript:MonoBehaviour
{
    public GameObject frame;
    public void Update()
    {
        if (PlayerPrefs.GetInt("character") == 0)
        {
            frame.SetActive(true);
            return;
        }
        frame.SetActive(false);
    }
}
