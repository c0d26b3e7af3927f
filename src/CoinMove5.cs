using UnityEngine;

public class CoinMove5 : MonoBehaviour
{
    private int temp1;
    void Start()
    {
        temp1 = MoveUp.coin1;
        int temp = 0;
        // Counts digits of the coin count beyond the first, e.g. 1000 shifts it 1.8.
        while (temp1 > 9)
        {
            temp1 = temp1 / 10;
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
