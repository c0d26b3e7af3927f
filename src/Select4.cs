/*
 * Selects character 4 only when the saved GoldLock flag, set by GoldBuy, equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Select4 : MonoBehaviour
{
    public void Select()
    {
        if(PlayerPrefs.GetInt("GoldLock", 0) == 1)
        {
            PlayerPrefs.SetInt("character", 4);
        }
    }
}
