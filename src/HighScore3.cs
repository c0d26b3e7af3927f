/*
 * At Start, shows the best score saved under HighScore3, or 0 if none.
 */
using TMPro;
using UnityEngine;

public class HighScore3 : MonoBehaviour
{
    public TextMeshProUGUI highScore3;
    private void Start()
    {
        highScore3.text = "HighScore: " + PlayerPrefs.GetInt("HighScore3", 0);
    }
}
