/*
 * Sells the green character for 75 Money and hides its lock, price text and coin icon once it is
 * owned.
 */
using UnityEngine;

public class GreenBuy : MonoBehaviour
{
    public GameObject Lock;
    public GameObject Text;
    public GameObject Coin;
    public void Buy()
    {
        // A repeat purchase after unlocking does nothing and keeps the money.
        if(PlayerPrefs.GetInt("GreenLock", 0) != 1) 
        {
             if(PlayerPrefs.GetInt("Money", 0) >= 75)
             {
                 // Money 100 becomes 25, and the purchase also selects character 1 at once.
                 PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") - 75);
                 PlayerPrefs.SetInt("GreenLock", 1);
                 PlayerPrefs.SetInt("character", 1);
             }
        }
    }
    private void Update()
    {
        // Checked every frame so the icons disappear on the frame a purchase succeeds.
        if(PlayerPrefs.GetInt("GreenLock", 0) == 1)
        {
            Lock.SetActive(false);
            Text.SetActive(false);
            Coin.SetActive(false);
        }
    }
}
