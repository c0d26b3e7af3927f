/*
 * Ends a round: shows the game-over canvas at the player's last recorded x (Player.xPl), adds
 * Score2.score2 to the saved Money, and freezes time.
 */
using UnityEngine;

public class GameManager2 : MonoBehaviour
{
    
    public GameObject gameOverCanvas;
    

    public void GameOver()
    {
        gameOverCanvas.SetActive(true);
        gameOverCanvas.transform.position = new Vector3(Player.xPl, 2.09f, -6.54f);
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money", 0) + Score2.score2);
        Time.timeScale = 0;
    }
}
