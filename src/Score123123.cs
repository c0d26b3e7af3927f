/*
 * Shows score_1 each frame, adds a plus-prefixed copy once it is positive, and saves it as
 * HighScore1 when it beats the stored best.
 */
using TMPro;
using UnityEngine;

public class Score123123 : MonoBehaviour
{
    public TextMeshProUGUI myScore_;
    public TextMeshProUGUI myScore_1;

    public static int score_1;

    void Start()
    {
        // Reset at Start because a static value survives scene reloads.
        score_1 = 0;
    }

    void Update()
    {
        myScore_.text = score_1.ToString();
        if(score_1 > 0)
        {
            myScore_1.text = "+" + score_1;
        }
        if(score_1 > PlayerPrefs.GetInt("HighScore1", 0))
        {
             PlayerPrefs.SetInt("HighScore1", score_1);
        }
    }
}
