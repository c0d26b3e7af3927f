/*
 * Handles a one-time shop purchase stored in PlayerPrefs. Buy spends 125 Money, sets BlackLock and
 * selects character 3. Update hides the lock, text and coin visuals once BlackLock is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlackBuy : MonoBehaviour
{
    public GameObject Lock;
    public GameObject Text;
    public GameObject Coin;

    public void Buy()
    {
        if (PlayerPrefs.GetInt("BlackLock", 0) == 1)
            return;
        if (PlayerPrefs.GetInt("Money", 0) >= 125)
        {
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 125);
            PlayerPrefs.SetInt("BlackLock", 1);
            PlayerPrefs.SetInt("character", 3);
        }
    }

    void Update()
    {
        if (PlayerPrefs.GetInt("BlackLock", 0) == 1)
        {
            Lock.SetActive(false);
            Text.SetActive(false);
            Coin.SetActive(false);
        }
    }
}
