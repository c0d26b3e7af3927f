/*
 * Shifts this object right by 0.6 for every digit of the saved Money after the first.
 */
using TMPro;
using UnityEngine;

public class MoneyMove : MonoBehaviour
{
    private void Start()
    {
        int money = PlayerPrefs.GetInt("Money",0), numDigits = 0;
        // Counts digits beyond the first: 1234 gives 3, so shiftX is 1.8, while 0 to 9 or a
        // negative value gives no shift.
        while(money > 9)
        {
            money = money / 10;
            numDigits++;
        }
        float shiftX = 0;
        for(int i = 1; i <= numDigits; i++)
        {
            shiftX = shiftX + 0.6f;
        }
        transform.position = transform.position + new Vector3(shiftX, 0f, 0f);
    }
}
