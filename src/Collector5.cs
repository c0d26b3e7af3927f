using UnityEngine;

/// <summary>
/// Respawns a platform at the top, moving between a four-lane row and a three-lane row so the next
/// one stays next to the last.
/// </summary>
public class Collector5 : MonoBehaviour
{
    /// <summary>
    /// Lane of the last spawn; starts at 2.
    /// </summary>
    int pos1 = 2;
    private int e, f;
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // f 0 means place on the four-lane row, 1 the three-lane row.
        if(f == 0)
        {
            if(pos1 == 1)
            {
                // Random.Range upper bound is exclusive, so lane 1 gives 1 or 2.
                e = Random.Range(1, 3);
            }
            if(pos1 == 2)
            {
                e = Random.Range(2, 4);
            }
            // pos1 4 never happens here, since the three-lane row only gives 1 to 3.
            if(pos1 == 3)
            {
                e = Random.Range(3, 5);
            }
            if(e == 1) 
            { 
                collision.gameObject.transform.position = new Vector3(-6.465f, 10.33f, -0.1f); 
            }
            if(e == 2) 
            { 
                collision.gameObject.transform.position = new Vector3(-2.155f, 10.33f, -0.1f); 
            }
            if(e == 3) 
            { 
                collision.gameObject.transform.position = new Vector3(2.157f, 10.33f, -0.1f); 
            }
            if(e == 4) 
            { 
                collision.gameObject.transform.position = new Vector3(6.471f, 10.33f, -0.1f); 
            }
            f = 1;
            pos1 = e;
        }
        else
        {
            // From four-lane lane n the picks are n-1 or n, clamped to 1 and 3.
            if(pos1 == 1)
            {
                e = 1;
            }
            if(pos1 == 2)
            {
                e = Random.Range(1, 3);
            }
            if(pos1 == 3)
            {
                e = Random.Range(2, 4);
            }
            if(pos1 == 4)
            {
                e = 3;
            }
            if(e == 1) 
            { 
                collision.gameObject.transform.position = new Vector3(-4.300f, 10.33f, -0.1f); 
            }
            if(e == 2) 
            { 
                collision.gameObject.transform.position = new Vector3(0.010f, 10.33f, -0.1f); 
            }
            if(e == 3) 
            { 
                collision.gameObject.transform.position = new Vector3(4.320f, 10.33f, -0.1f); 
            }
            f = 0;
            pos1 = e;
        }
        // PlatDown leaves "Spawned" platforms still until a hop retags them.
        collision.gameObject.tag = "Spawned";
    }
}
