/*
 * At Start, shows the best score saved under HighScore2, or 0 if none.
 */
using TMPro;
using UnityEngine;

public class HighScore2 : MonoBehaviour
{
    public TextMeshProUGUI highScore2;
    private void Start()
    {
        highScore2.text = "HighScore: " + PlayerPrefs.GetInt("HighScore2", 0);
    }
}
