/*
 * Selects character 2 only when the saved BlueLock flag equals 1; otherwise nothing changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class Select2 : MonoBehaviour
{
    public void Select()
    {
        if(PlayerPrefs.GetInt("BlueLock", 0) == 1)
        {
            PlayerPrefs.SetInt("character", 2);
        }
    }
}
