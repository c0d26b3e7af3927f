/*
 * Spawns platforms endlessly from a coroutine started in Start: each cycle waits, picks one of
 * three prefabs by weight, places it above the spawner at a random height and redraws that height
 * until it lies within distance1 of the previous platform's y. Choosing platform2 makes the next
 * wait a fixed 2.25 s, and choosing platform1 also turns the single Enemy1 object on or off at
 * random.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Platformspawner : MonoBehaviour
{
    public GameObject platform1, platform2, platform3, Enemy1;
    public float height, distance1 = 4;
    /// <summary>
    /// Y of the last placed platform, compared against each new one; it starts near 0.
    /// </summary>
    private Vector3 lastSpawn = new Vector3(0f, 0.03f, 0f);
    /// <summary>
    /// Set to 1 right after a platform2 spawn, switching the next wait to a fixed 2.25 s.
    /// </summary>
    private int afterPlatform2;
    private void Start()
    {
        StartCoroutine(SpawnPlatforms());
    }
    IEnumerator SpawnPlatforms()
    {
        while(true)
        {
            if(afterPlatform2 == 0)
            {
                // Float Random.Range includes both ends, so the gap is 2 to 2.75 s of scaled time.
                yield return new WaitForSeconds(Random.Range(2f, 2.75f));
            }
            else
            {
                yield return new WaitForSeconds(2.25f);
                afterPlatform2 = 0;
            }
            // The integer draw is 0 to 9: 0 to 5 gives platform1 at 60%, 6 and 7 give platform2 at
            // 20%, and 8 and 9 give platform3 at 20%.
            var randomPlatform = Random.Range(0, 10);
            if(randomPlatform <= 5)
            {
                GameObject platformSpawn1 = Instantiate(platform1);
                // The offset is a float from 0 to height added to the spawner's own position.
                platformSpawn1.transform.position = transform.position + new Vector3(0, Random.Range(0, height), 0);
                bool rerolling = true;
                // Redraws until the vertical gap to lastSpawn is at most distance1; with distance1
                // 4 and lastSpawn.y 1, any y from -3 to 5 is accepted.
                while(rerolling){
                    if(Mathf.Abs(platformSpawn1.transform.position.y - lastSpawn.y) > distance1){
                        platformSpawn1.transform.position = transform.position + new Vector3(0, Random.Range(0, height), 0);
                    }
                    else{
                        rerolling = false;
                    }
                }
                // A draw of 0 to 4 out of 0 to 9 gives Enemy1 a 50% chance of being active; the
                // same scene object is reused rather than copied.
                if(Random.Range(0, 10) <= 4)
                {
                    Enemy1.SetActive(true);
                }
                else
                {
                    Enemy1.SetActive(false);
                }
                lastSpawn = platformSpawn1.transform.position;
            }
            else if(randomPlatform == 6 || randomPlatform == 7)
            {
                GameObject platformSpawn2 = Instantiate(platform2);
                platformSpawn2.transform.position = transform.position + new Vector3(0, Random.Range(0, height), 0);
                bool rerolling = true;
                while(rerolling){
                    if(Mathf.Abs(platformSpawn2.transform.position.y - lastSpawn.y) > distance1){
                        platformSpawn2.transform.position = transform.position + new Vector3(0, Random.Range(0, height), 0);
                    }
                    else{
                        rerolling = false;
                    }
                }
                lastSpawn = platformSpawn2.transform.position; 
                afterPlatform2 = 1;
            }
            else
            {
                GameObject platformSpawn3 = Instantiate(platform3);
                // platform3 alone is placed with a z offset of -0.5 from the spawner.
                platformSpawn3.transform.position = transform.position + new Vector3(0, Random.Range(0, height), -0.5f);
                bool rerolling = true;
                while(rerolling){
                    if(Mathf.Abs(platformSpawn3.transform.position.y - lastSpawn.y) > distance1){
                        platformSpawn3.transform.position = transform.position + new Vector3(0, Random.Range(0, height), -0.5f);
                    }
                    else{
                        rerolling = false;
                    }
                }
                lastSpawn = platformSpawn3.transform.position; 
            }
        }
    }
}
