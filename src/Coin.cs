/*
 * Shows MoveUp.coin1 with a leading plus sign, refreshed every frame, for example +7.
 */
using TMPro;
using UnityEngine;

public class Coin : MonoBehaviour
{
    public TextMeshProUGUI coin;
    private void Update()
    {
        coin.text = "+" + MoveUp.coin1;
    }
}
