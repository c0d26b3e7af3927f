/*
 * At start, shifts this object right by 0.6 units for each digit of MoveUp.coin1 beyond the first.
 * For example, a value of 250 has two extra digits, so the object moves 1.2 units right.
 */
using UnityEngine;

public class CoinMove5 : MonoBehaviour
{
    private int coins;
    void Start()
    {
        coins = MoveUp.coin1;
        int temp = 0;
        while (coins > 9)
        {
            coins = coins / 10;
            temp++;
        }
        float tempX = 0f;
        for (int i = 1; i <= temp; i++)
        {
            tempX = tempX + 0.6f;
        }
        transform.position = transform.position + new Vector3(tempX, 0f, 0f);
    }
}
