/*
 * Counts timeRemaining down by frame time and shows it each frame; the clamp to exactly 0 lets
 * MoveUp test it for equality.
 */
using TMPro;
using UnityEngine;

public class Timer1 : MonoBehaviour
{
    public static float timeRemaining = 6;
    public TextMeshProUGUI myTimer;
    void Update()
    {
        myTimer.text = timeRemaining.ToString();

        if (timeRemaining > 0)
        {
            timeRemaining -= Time.deltaTime;
        }
        else
        {
            timeRemaining = 0;
        }
    }
}
