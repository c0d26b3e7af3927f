/*
 * Every frame, shows the frame object only while the saved character selection is 2.
 */
using UnityEngine.UI;
using UnityEngine;

public class FrameScript2 : MonoBehaviour
{
    public GameObject frame;
    public void Update()
    {
        if (PlayerPrefs.GetInt("character") == 2)
        {
            frame.SetActive(true);
            return;
        }
        frame.SetActive(false);
    }
}
