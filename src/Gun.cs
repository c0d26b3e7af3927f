/*
 * Fires a bullet left or right when an arrow key is released, then blocks shots for 0.45 seconds.
 * An endless coroutine polls input once per frame, and the fired flag carries the cooldown into
 * the next pass.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Gun : MonoBehaviour
{
    public float bulletSpeed = 10f;

    public Transform bullet1SpawnPoint;
    public Transform bullet1Prefab;
    int fired = 0;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(Shoot());
    }

    IEnumerator Shoot()
    {
        while (true)
        {
            
            // Releases during this wait are lost, since GetKeyUp is true only on the frame the key
            // comes up.
            if (fired == 1)
            {
                
                yield return new WaitForSeconds(0.45f);
                fired = 0;
            }
            else
            {
                // Yielding even zero seconds resumes on a later frame, so the loop never spins
                // within one frame.
                yield return new WaitForSeconds(0f);
            }
            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                var bullet = Instantiate(bullet1Prefab, bullet1SpawnPoint.position, bullet1SpawnPoint.rotation);
                // Left shots travel along the negated spawn point's right vector.
                bullet.GetComponent<Rigidbody2D>().velocity = -bullet1SpawnPoint.right * bulletSpeed;
                fired = 1;
            }
            else if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                var bullet = Instantiate(bullet1Prefab, bullet1SpawnPoint.position, bullet1SpawnPoint.rotation);
                bullet.GetComponent<Rigidbody2D>().velocity = bullet1SpawnPoint.right * bulletSpeed;
                fired = 1;
            }
        }
    }
}
