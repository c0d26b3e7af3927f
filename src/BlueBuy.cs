/*
 * Handles a one-time shop purchase stored in PlayerPrefs. Buy spends 75 Money, sets BlueLock and
 * selects character 2. Update hides the lock, text and coin visuals once BlueLock is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlueBuy : MonoBehaviour
{
    public GameObject Lock;
    public GameObject Text;
    public GameObject Coin;

    public void Buy()
    {
        if (PlayerPrefs.GetInt("BlueLock", 0) == 1)
            return;
        if (PlayerPrefs.GetInt("Money", 0) >= 75)
        {
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 75);
            PlayerPrefs.SetInt("BlueLock", 1);
            PlayerPrefs.SetInt("character", 2);
        }
    }

    void Update()
    {
        if (PlayerPrefs.GetInt("BlueLock", 0) == 1)
        {
            Lock.SetActive(false);
            Text.SetActive(false);
            Coin.SetActive(false);
        }
    }
}
