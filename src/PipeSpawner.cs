/*
 * Spawns copies of pipe at this object's position, each with a random vertical offset between
 * minus height and plus height. One copy is made at start, then another each time the timer passes
 * maxTime.
 */
using UnityEngine;

public class PipeSpawner : MonoBehaviour
{
    
    private float timer; 
    public float maxTime = 1; 
    public GameObject pipe; 
    
    public float height; 
    void Start()
    {

        GameObject newPipe = Instantiate(pipe);
        
        newPipe.transform.position = transform.position + new Vector3(0, Random.Range(-height, height), 0);
    }

    
    void Update()
    {
        if (timer > maxTime)
        {
            GameObject newPipe = Instantiate(pipe);

            newPipe.transform.position = transform.position + new Vector3(0, Random.Range(-height, height), 0);
            // Each copy spawned by the timer is destroyed 15 seconds after it appears.
            Destroy(newPipe, 15);

            timer = 0;
        }

            timer += Time.deltaTime;
        
    }
}
