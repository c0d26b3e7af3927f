/*
 * PlayGame loads the scene named Menu5, which must be listed in the build settings.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuController5 : MonoBehaviour
{
    public void PlayGame()
    {
        SceneManager.LoadScene("Menu5");
    }
}
