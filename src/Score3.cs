/*
 * Shows score3 each frame, adds a plus-prefixed copy once it is positive, and saves it as
 * HighScore3 when it beats the stored best.
 */
using TMPro;
using UnityEngine;

public class Score3 : MonoBehaviour
{
    public static int score3;
    public TextMeshProUGUI myScore;
    public TextMeshProUGUI myScore1;

    void Start()
    {
        // Reset at Start because a static value survives scene reloads.
        score3 = 0;
    }

    void Update()
    {
        myScore.text = score3.ToString();
        if(score3 > 0)
        {
            myScore1.text = "+" + score3;
        }
        if(score3 > PlayerPrefs.GetInt("HighScore3", 0))
        {
             PlayerPrefs.SetInt("HighScore3", score3);
        }
    }
}
