/*
 * At Start, shows the best score saved under HighScore1, or 0 if none.
 */
using TMPro;
using UnityEngine;

public class HighScore1 : MonoBehaviour
{
    public TextMeshProUGUI highScore1;
    private void Start()
    {
        highScore1.text = "HighScore: " + PlayerPrefs.GetInt("HighScore1", 0);
    }
}
