/*
 * Selects character 0 in PlayerPrefs without any unlock check.
 */
using UnityEngine;
using UnityEngine.UI;

public class Select0 : MonoBehaviour
{
    public void Select()
    {
        PlayerPrefs.SetInt("character", 0);
    }
}
