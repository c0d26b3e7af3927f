/*
 * Lays out five platforms at Start and recycles any object entering its trigger to y 10.33, using
 * an adjacent-lane chain: rows alternate between four lanes and three lanes and each pick is a
 * neighbour of the previous lane. The trigger handler and PlaceInLane share lane, lastLane and
 * row, so calls from either advance one chain. PlaceInLane keeps a platform's own y and sets only
 * x and z, whereas the handler also lifts the object to the top row.
 */
using UnityEngine;

public class GameManager2323 : MonoBehaviour
{
    /// <summary>
    /// After the five Start placements row has flipped five times from 0, so the first trigger uses
    /// the three-lane row.
    /// </summary>
    int lastLane = 2;
    /// <summary>
    /// lane holds the latest pick and is copied into lastLane at the end of each placement.
    /// </summary>
    private int lane, row;
    public GameObject s1, s2, s3, s4, s5;
    /// <summary>
    /// Placing s1 to s5 in order leaves lastLane and row set to continue the chain for the first
    /// respawn.
    /// </summary>
    private void Start()
    {
        PlaceInLane(s1);
        PlaceInLane(s2);
        PlaceInLane(s3);
        PlaceInLane(s4);
        PlaceInLane(s5);
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // On row 0 the object goes to the four-lane row; with lastLane 3, Random.Range(3, 5) gives
        // lane 3 or 4, that is x 2.157 or 6.471.
        if(row == 0)
        {
            if(lastLane == 1)
            {
                lane = Random.Range(1, 3);
            }
            if(lastLane == 2)
            {
                lane = Random.Range(2, 4);
            }
            if(lastLane == 3)
            {
                lane = Random.Range(3, 5);
            }
            if(lane == 1) 
            { 
                collision.gameObject.transform.position = new Vector3(-6.465f, 10.33f, -0.1f); 
            }
            if(lane == 2) 
            { 
                collision.gameObject.transform.position = new Vector3(-2.155f, 10.33f, -0.1f); 
            }
            if(lane == 3) 
            { 
                collision.gameObject.transform.position = new Vector3(2.157f, 10.33f, -0.1f); 
            }
            if(lane == 4) 
            { 
                collision.gameObject.transform.position = new Vector3(6.471f, 10.33f, -0.1f); 
            }
            row = 1;
            lastLane = lane;
        }
        else
        {
            // From the four-lane row, lane L leads to three-lane lane L-1 or L, clamped so 1 stays
            // 1 and 4 becomes 3.
            if(lastLane == 1)
            {
                lane = 1;
            }
            if(lastLane == 2)
            {
                lane = Random.Range(1, 3);
            }
            if(lastLane == 3)
            {
                lane = Random.Range(2, 4);
            }
            if(lastLane == 4)
            {
                lane = 3;
            }
            if(lane == 1) 
            { 
                collision.gameObject.transform.position = new Vector3(-4.300f, 10.33f, -0.1f); 
            }
            if(lane == 2) 
            { 
                collision.gameObject.transform.position = new Vector3(0.010f, 10.33f, -0.1f); 
            }
            if(lane == 3) 
            { 
                collision.gameObject.transform.position = new Vector3(4.320f, 10.33f, -0.1f); 
            }
            row = 0;
            lastLane = lane;
        }
        // Tagging Spawned holds PlatDown's drop for this object until it is retagged Untagged.
        collision.gameObject.tag = "Spawned";
    }
    /// <summary>
    /// Places one platform at its next lane x and advances the chain exactly as the trigger handler
    /// does.
    /// </summary>
    private void PlaceInLane(GameObject platform)
    {
        // Shares lastLane and row with the trigger handler, so setup calls shift later picks.
        if(row == 0)
        {
            if(lastLane == 1)
            {
                lane = Random.Range(1, 3);
            }
            if(lastLane == 2)
            {
                lane = Random.Range(2, 4);
            }
            if(lastLane == 3)
            {
                lane = Random.Range(3, 5);
            }
            if(lane == 1) 
            { 
                // Only x and z change here; the platform keeps whatever y it already has.
                platform.transform.position = new Vector3(-6.465f, platform.transform.position.y, -0.1f); 
            }
            if(lane == 2) 
            { 
                platform.transform.position = new Vector3(-2.155f, platform.transform.position.y, -0.1f); 
            }
            if(lane == 3) 
            { 
                platform.transform.position = new Vector3(2.157f, platform.transform.position.y, -0.1f); 
            }
            if(lane == 4) 
            { 
                platform.transform.position = new Vector3(6.471f, platform.transform.position.y, -0.1f); 
            }
            row = 1;
            lastLane = lane;
        }
        else
        {
            if(lastLane == 1)
            {
                lane = 1;
            }
            if(lastLane == 2)
            {
                lane = Random.Range(1, 3);
            }
            if(lastLane == 3)
            {
                lane = Random.Range(2, 4);
            }
            if(lastLane == 4)
            {
                lane = 3;
            }
            if(lane == 1) 
            { 
                platform.transform.position = new Vector3(-4.300f, platform.transform.position.y, -0.1f); 
            }
            if(lane == 2) 
            { 
                platform.transform.position = new Vector3(0.010f, platform.transform.position.y, -0.1f); 
            }
            if(lane == 3) 
            { 
                platform.transform.position = new Vector3(4.320f, platform.transform.position.y, -0.1f); 
            }
            // z is -0.1 for every lane, the same depth the trigger handler uses.
            row = 0;
            lastLane = lane;
        }
    }
}
