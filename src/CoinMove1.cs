/*
 * At start, shifts this object right by 0.6 units for each digit of Score1.score1 beyond the
 * first. For example, a score of 123 has two extra digits, so the object moves 1.2 units right.
 */
using UnityEngine;

public class CoinMove1 : MonoBehaviour
{
    void Start()
    {
        int score = Score1.score1;
        int temp = 0;
        while (score > 9)
        {
            score = score / 10;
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
