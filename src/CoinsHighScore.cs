/*
 * Each frame, stores MoveUp.score_ under HighScore5 whenever it beats the saved value, which
 * defaults to 0.
 */
using UnityEngine;

public class CoinsHighScore : MonoBehaviour
{
    private void Update()
    {
         if(MoveUp.score_ > PlayerPrefs.GetInt("HighScore5", 0))
        {
             PlayerPrefs.SetInt("HighScore5", MoveUp.score_);
        }
    }
}
