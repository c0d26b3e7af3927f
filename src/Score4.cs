using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Score4 : MonoBehaviour
{
    public TextMeshProUGUI myScore;
    public TextMeshProUGUI myScore1;
    /// <summary>
    /// Static so other scripts can add points and GameManager4 can read it without a reference.
    /// </summary>
    public static int score4;
    // Start is called before the first frame update
    void Start()
    {
        score4 = 0;
        
    }

    // Update is called once per frame
    void Update()
    {
        myScore.text = score4.ToString();
        // The plus-prefixed label is only written once the score is positive.
        if (score4 > 0)
        {
            myScore1.text ="+"+  score4.ToString();
        }
        // Saves the best score the moment it is passed, not only at the end of a round.
        if (score4 > PlayerPrefs.GetInt("HighScore4", 0))
        {
            PlayerPrefs.SetInt("HighScore4", score4);
        }
    }
}
