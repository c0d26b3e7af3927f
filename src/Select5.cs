/*
 * Selects character 5 only when the saved InvertedLock flag, set by InvertedBuy, equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Select5 : MonoBehaviour
{
    public void Select()
    {
        if(PlayerPrefs.GetInt("InvertedLock", 0) == 1)
        {
            PlayerPrefs.SetInt("character", 5);
        }
    }
}
