/*
 * Ends a round: shows the game-over canvas, hides the player, freezes time, and adds Score1.score1
 * to the saved Money.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    
    public GameObject gameOverCanvas;
    public GameObject player;

    public void GameOver()
    {
        gameOverCanvas.SetActive(true);
        player.SetActive(false);
        Time.timeScale = 0;
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money", 0) + Score1.score1);
    }
}
