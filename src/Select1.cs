/*
 * Selects character 1 only when the saved GreenLock flag, set by GreenBuy, equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Select1 : MonoBehaviour
{
    public void Select()
    {
        if(PlayerPrefs.GetInt("GreenLock", 0) == 1)
        {
            PlayerPrefs.SetInt("character", 1);
        }
    }
}
