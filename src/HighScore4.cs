/*
 * At Start, shows the best score saved under HighScore4, or 0 if none.
 */
using TMPro;
using UnityEngine;

public class HighScore4 : MonoBehaviour
{
    public TextMeshProUGUI highScore4;
    private void Start()
    {
        highScore4.text = "HighScore: " + PlayerPrefs.GetInt("HighScore4", 0);
    }
}
