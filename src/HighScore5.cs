/*
 * At Start, shows the best score saved under HighScore5, or 0 if none.
 */
using TMPro;
using UnityEngine;

public class HighScore5 : MonoBehaviour
{
    public TextMeshProUGUI highScore5;
    private void Start()
    {
        highScore5.text = "HighScore: " + PlayerPrefs.GetInt("HighScore5", 0);
    }
}
