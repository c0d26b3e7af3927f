/*
 * Selects character 3 only when the saved BlackLock flag equals 1; otherwise nothing changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class Select3 : MonoBehaviour
{
    public void Select()
    {
        if(PlayerPrefs.GetInt("BlackLock", 0) == 1)
        {
            PlayerPrefs.SetInt("character", 3);
        }
    }
}
