/*
 * Every frame, writes the saved Money total into this object's TextMeshPro text, showing 0 if no
 * Money has been saved.
 */
using UnityEngine;
using TMPro;

public class Currency : MonoBehaviour
{
    void Update()
    {
        GetComponent<TextMeshProUGUI>().text = "" + PlayerPrefs.GetInt("Money", 0);
    }
}
