/*
 * Steps its platform down 3 units when a or d is released while a drop is armed, sliding at 30
 * units per second so each drop takes about 0.1 s.
 */
using UnityEngine;

public class PlatDown : MonoBehaviour
{
    private Vector3 target;
    /// <summary>
    /// hopped starts at 1 so the first frame with landed at 1 arms a drop.
    /// </summary>
    private int dropping, armed, hopped = 1;
    public GameObject Player;
    private void Start()
    {
        // Sets normal time so the scene runs even if a game over left Time.timeScale at 0.
        Time.timeScale = 1f;
    }
    private void Update()
    {
        // Arms the drop once per landing so a single key press moves it down only once.
        if(MoveUp.landed == 0)
        {
            hopped = 1;
        }
        else if(MoveUp.landed == 1 && hopped == 1)
        {
            armed = 1;
            hopped = 0;
        }
        if(Input.GetKeyUp("a") || Input.GetKeyUp("d"))
        {
            if(armed == 1 && Allowed.open)
            {
                target = transform.position + new Vector3(0, -3f, 0);
                dropping = 1;
                armed = 0;
                // Clearing the tag lets the move below run; the recyclers retag the object
                // Spawned, which halts it.
                gameObject.tag = "Untagged";
            }
        }
	    if(gameObject.tag != "Spawned" && dropping == 1)
	    {
	        if(transform.position.y > target.y)
	        {
	            transform.position += new Vector3(0, -1f, 0) * 30 * Time.deltaTime;
	        }
	        else if(transform.position.y <= target.y)
	        {
	            // Snaps exactly onto target so repeated drops stay on 3-unit steps.
	            transform.position = target;
	            dropping = 0;
	        }
	    }
    }
}
