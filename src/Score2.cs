/*
 * Resets the static score2 to 0 at start. Each frame it shows the score in two texts, the second
 * with a leading + once the score is positive. Whenever the score beats the stored HighScore2, it
 * saves the new value.
 */
using UnityEngine;
using TMPro;
public class Score2 : MonoBehaviour
{
    public TextMeshProUGUI myScore;
    public TextMeshProUGUI myScore1;
    public static int score2;
    private void Start()
    {
        score2 = 0;
    }
    void Update()
    {
        myScore.text = score2.ToString();
        if (score2 > 0)
        {
            myScore1.text = "+" + score2.ToString();
        }
        if (score2 > PlayerPrefs.GetInt("HighScore2", 0))
        {
            PlayerPrefs.SetInt("HighScore2", score2);
        }
    }
}
