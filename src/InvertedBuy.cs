/*
 * Sells the inverted character for 500 Money and hides its lock, price text and coin icon once it
 * is owned.
 */
using UnityEngine;

public class InvertedBuy : MonoBehaviour
{
    public GameObject Lock;
    public GameObject Text;
    public GameObject Coin;
    public void Buy()
    {
        // A repeat purchase after unlocking does nothing and keeps the money.
        if(PlayerPrefs.GetInt("InvertedLock", 0) != 1) 
        {
             if(PlayerPrefs.GetInt("Money", 0) >= 500)
             {
                 // Money 620 becomes 120, and the purchase also selects character 5 at once.
                 PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 500);
                 PlayerPrefs.SetInt("InvertedLock", 1);
                 PlayerPrefs.SetInt("character", 5);
             }
        }
    }
    private void Update()
    {
        // Checked every frame so the icons disappear on the frame a purchase succeeds.
        if(PlayerPrefs.GetInt("InvertedLock", 0) == 1)
        {
            Lock.SetActive(false);
            Text.SetActive(false);
            Coin.SetActive(false);
        }
    }
}
