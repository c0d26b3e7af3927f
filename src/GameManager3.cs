/*
 * Ends a run: shows the game-over canvas, hides the player, pauses time and adds Score3.score3 to
 * the saved Money.
 */
using UnityEngine;

public class GameManager3 : MonoBehaviour
{
    public GameObject gameOverCanvas, player;
    public void GameOver1()
    {
        gameOverCanvas.SetActive(true);
        player.SetActive(false);
        Time.timeScale = 0f;
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money", 0) + Score3.score3);
        Debug.Log(PlayerPrefs.GetInt("Money", 0));
    }
}
