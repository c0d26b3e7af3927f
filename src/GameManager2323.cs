using UnityEngine;

/// <summary>
/// Places five starting platforms, then respawns platforms that reach this trigger, with the same
/// lane rules as Collector5.
/// </summary>
public class GameManager2323 : MonoBehaviour
{
    int pos1 = 2;
    private int e, f;
    public GameObject s1, s2, s3, s4, s5;
    /// <summary>
    /// Placing s1 to s5 in order leaves pos1 and f set to continue the chain for the first respawn.
    /// </summary>
    private void Start()
    {
        RandomA(s1);
        RandomA(s2);
        RandomA(s3);
        RandomA(s4);
        RandomA(s5);
    }
    /// <summary>
    /// Respawn rule: top row at y 10.33, four lanes and three lanes taking turns, each next to the
    /// last lane.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(f == 0)
        {
            if(pos1 == 1)
            {
                // Upper bound is exclusive: from lane 1 the next is 1 or 2.
                e = Random.Range(1, 3);
            }
            if(pos1 == 2)
            {
                e = Random.Range(2, 4);
            }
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
            // Three-lane row: lane 1 and 4 have one choice, 2 and 3 choose between two.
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
        // Keeps the new platform still until a hop retags it.
        collision.gameObject.tag = "Spawned";
    }
    /// <summary>
    /// Like the trigger handler but keeps the object's y, only picking the lane x.
    /// </summary>
    private void RandomA(GameObject gameObject1)
    {
        // Shares pos1 and f with the trigger handler, so setup calls shift later picks.
        if(f == 0)
        {
            if(pos1 == 1)
            {
                e = Random.Range(1, 3);
            }
            if(pos1 == 2)
            {
                e = Random.Range(2, 4);
            }
            if(pos1 == 3)
            {
                e = Random.Range(3, 5);
            }
            if(e == 1) 
            { 
                gameObject1.transform.position = new Vector3(-6.465f, gameObject1.transform.position.y, -0.1f); 
            }
            if(e == 2) 
            { 
                gameObject1.transform.position = new Vector3(-2.155f, gameObject1.transform.position.y, -0.1f); 
            }
            if(e == 3) 
            { 
                gameObject1.transform.position = new Vector3(2.157f, gameObject1.transform.position.y, -0.1f); 
            }
            if(e == 4) 
            { 
                gameObject1.transform.position = new Vector3(6.471f, gameObject1.transform.position.y, -0.1f); 
            }
            f = 1;
            pos1 = e;
        }
        else
        {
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
                gameObject1.transform.position = new Vector3(-4.300f, gameObject1.transform.position.y, -0.1f); 
            }
            if(e == 2) 
            { 
                gameObject1.transform.position = new Vector3(0.010f, gameObject1.transform.position.y, -0.1f); 
            }
            if(e == 3) 
            { 
                gameObject1.transform.position = new Vector3(4.320f, gameObject1.transform.position.y, -0.1f); 
            }
            f = 0;
            pos1 = e;
        }
    }
}
