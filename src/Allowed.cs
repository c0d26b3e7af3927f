/*
 * Raises the static flag open 0.1 seconds after Start; MoveUp and PlatDown ignore input until
 * then.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Allowed : MonoBehaviour
{
    public static bool open;
    private void Start()
    {
        StartCoroutine(waiter());
    }
    IEnumerator waiter()
    {
    	yield return new WaitForSeconds(0.1f);
    	open = true;
    }
}
