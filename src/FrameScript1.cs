/*
 * Every frame, shows the frame object only while the saved character selection is 1.
 */
using UnityEngine.UI;
using UnityEngine;

public class FrameScript1 : MonoBehaviour
{
    public GameObject frame;
    public void Update()
    {
        if (PlayerPrefs.GetInt("character") == 1)
        {
            frame.SetActive(true);
            return;
        }
        frame.SetActive(false);
    }
}
