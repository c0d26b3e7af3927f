/*
 * Sells the gold character for 250 Money and hides its lock, price text and coin icon once it is
 * owned.
 */
using UnityEngine;

public class GoldBuy : MonoBehaviour
{
    public GameObject Lock;
    public GameObject Text;
    public GameObject Coin;
    public void Buy()
    {
        // A repeat purchase after unlocking does nothing and keeps the money.
        if(PlayerPrefs.GetInt("GoldLock", 0) != 1) 
        {
             if(PlayerPrefs.GetInt("Money", 0) >= 250)
             {
                 // Money 300 becomes 50, and the purchase also selects character 4 at once.
                 PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 250);
                 PlayerPrefs.SetInt("GoldLock", 1);
                 PlayerPrefs.SetInt("character", 4);
             }
        }
    }
    private void Update()
    {
        // Checked every frame so the icons disappear on the frame a purchase succeeds.
        if(PlayerPrefs.GetInt("GoldLock", 0) == 1)
        {
            Lock.SetActive(false);
            Text.SetActive(false);
            Coin.SetActive(false);
        }
    }
}
