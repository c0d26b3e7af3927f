/*
 * Loads the scene after the active one in build order, for example index 2 to 3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuController6 : MonoBehaviour
{
    public void PlayGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
