/*
 * Ends a round by adding the static round score to the saved Money total, showing the game-over
 * canvas, freezing time and hiding the player.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManager4 : MonoBehaviour
{
    public GameObject gameOverCanvas;
    public GameObject player;


    public void GameOver1()
    {
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money", 0) + Score4.score4);
        Debug.Log(PlayerPrefs.GetInt("Money", 0));
        gameOverCanvas.SetActive(true);
        Time.timeScale = 0;
        player.SetActive(false);
    }
}
