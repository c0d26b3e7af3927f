using UnityEngine;
using TMPro;

public class Currency : MonoBehaviour
{
    void Update()
    {
        TextMeshProUGUI yourText = GetComponent<TextMeshProUGUI>();
        // Re-read every frame, so earning or spending coins shows immediately.
        yourText.text = "" + PlayerPrefs.GetInt("Money", 0);
    }
}
