using UnityEngine;

/// <summary>
/// Drops the platform 3 units when a hop starts, after the player has landed.
/// </summary>
public class PlatDown : MonoBehaviour
{
    private Vector3 trans1;
    private int t, r, f = 1;
    public GameObject Player;
    private void Start()
    {
        Time.timeScale = 1f;
    }
    private void Update()
    {
        // Arms r once per landing so a single key press moves it down only once.
        if(MoveUp.landed == 0)
        {
            f = 1;
        }
        else if(MoveUp.landed == 1 && f == 1)
        {
            r = 1;
            f = 0;
        }
        if(Input.GetKeyUp("a") || Input.GetKeyUp("d"))
        {
            if(r == 1 && Allowed.open)
            {
                // Untagging lets a "Spawned" platform join the drop.
                trans1 = transform.position + new Vector3(0, -3f, 0);
                t = 1;
                r = 0;
                gameObject.tag = "Untagged";
            }
        }
	    if(gameObject.tag != "Spawned" && t == 1)
	    {
	        if(transform.position.y > trans1.y)
	        {
	            // Falls 30 units per second, then snaps to the target so it does not overshoot.
	            transform.position += new Vector3(0, -1f, 0) * 30 * Time.deltaTime;
	        }
	        else if(transform.position.y <= trans1.y)
	        {
	            transform.position = trans1;
	            t = 0;
	        }
	    }
    }
}
