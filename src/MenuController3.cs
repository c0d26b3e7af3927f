/*
 * Loads Menu4 and restores Time.timeScale to 1, undoing the pause a game over sets.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuController3 : MonoBehaviour
{   
    public void PlayGame()
    {
        SceneManager.LoadScene("Menu4");
        Time.timeScale = 1f;
	}
}
