/*
 * Resets the static score1 to 0 at start. Each frame it shows the score in two texts, the second
 * with a leading + once the score is positive. Whenever the score beats the stored HighScore1, it
 * saves the new value.
 */
using UnityEngine;
using TMPro;
public class Score1 : MonoBehaviour
{
    public TextMeshProUGUI myScore;
    public TextMeshProUGUI myScore1;
    public static int score1;
    private void Start()
    {
        score1 = 0;
    }
    void Update()
    {
        myScore.text = score1.ToString();
        if (score1 > 0)
        {
            myScore1.text = "+" + score1.ToString();
        }
        if(score1 > PlayerPrefs.GetInt("HighScore1", 0))
        {
            PlayerPrefs.SetInt("HighScore1", score1);
        }
    }
}
