/*
 * At start, shifts this object right by 0.6 units for each digit of Score3.score3 beyond the
 * first. A score of 0 to 9 leaves the object where it is.
 */
using UnityEngine;

public class CoinMove3 : MonoBehaviour
{
    void Start()
    {
        int score = Score3.score3;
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
