/*
 * PlayGame loads the scene named Menu2, which must be listed in the build settings.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuController1 : MonoBehaviour
{
    public void PlayGame()
    {
        SceneManager.LoadScene("Menu2");
    }
}
