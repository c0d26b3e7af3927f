/*
 * On start, erases every saved PlayerPrefs key, including Money, unlocks and high scores.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    void Start()
    {
        PlayerPrefs.DeleteAll();
    }
}
