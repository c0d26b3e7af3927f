/*
 * Every frame, shows the frame object only while the saved character selection is 4.
 */
using UnityEngine.UI;
using UnityEngine;

public class FrameScript4 : MonoBehaviour
{
    public GameObject frame;
    public void Update()
    {
        if (PlayerPrefs.GetInt("character") == 4)
        {
            frame.SetActive(true);
            return;
        }
        frame.SetActive(false);
    }
}
