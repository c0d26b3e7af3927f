/*
 * Every frame, shows the frame object only while the saved character selection is 5.
 */
using UnityEngine.UI;
using UnityEngine;

public class FrameScript5 : MonoBehaviour
{
    public GameObject frame;
    public void Update()
    {
        if (PlayerPrefs.GetInt("character") == 5)
        {
            frame.SetActive(true);
            return;
        }
        frame.SetActive(false);
    }
}
