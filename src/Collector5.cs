/*
 * Recycles each object that enters this trigger by moving it to y 10.33 in a new lane, alternating
 * between a four-lane row and a three-lane row. lastLane and row persist between triggers, so each
 * pick is a lane next to the previous one. The object is then retagged Spawned, which PlatDown
 * treats as a signal to stop moving it.
 */
using UnityEngine;

public class Collector5 : MonoBehaviour
{
    /// <summary>
    /// Starting from lane 2 on row 0, the first pick is lane 2 or 3 of the four-lane row.
    /// </summary>
    int lastLane = 2;
    private int lane, row;
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // row 0 means place on the four-lane row, 1 the three-lane row.
        if(row == 0)
        {
            if(lastLane == 1)
            {
                // Integer Random.Range excludes its upper bound, so this yields 1 or 2; each
                // branch offers the two four-lane lanes that flank the previous three-lane lane.
                lane = Random.Range(1, 3);
            }
            if(lastLane == 2)
            {
                lane = Random.Range(2, 4);
            }
            // lastLane 4 never happens here, since the three-lane row only gives 1 to 3.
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
            if(lastLane == 1)
            {
                // The four-lane edge lanes have only one three-lane neighbour, so lane 1 maps to 1
                // and lane 4 to 3 without a random draw.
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
            // Three-lane x values sit midway between neighbouring four-lane x values, for example
            // -4.300 between -6.465 and -2.155.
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
        // Spawned stops PlatDown from moving this object until its next drop retags it Untagged.
        collision.gameObject.tag = "Spawned";
    }
}
