/*
 * Each frame, shows sr1 while the right arrow is held and sr2 while the left arrow is held,
 * keeping one of the two objects active at a time. With neither arrow held, no branch runs, so the
 * last choice stays visible.
 */
using UnityEngine;

public class Gun1 : MonoBehaviour
{
    float movementX;

    public GameObject sr1;
    public GameObject sr2;

    // Start is called before the first frame update
    void Start()
    {
        sr1.SetActive(true);
        sr2.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Right wins when both arrows are held.
        if (Input.GetKey(KeyCode.RightArrow))
        {
            movementX = 1;
        }
        else if (Input.GetKey(KeyCode.LeftArrow))
        {
            movementX = -1;
        }
        else
        {
            movementX = 0;
        }

        if (movementX > 0)
        {
            sr1.SetActive(true);
            sr2.SetActive(false);

        }
        if (movementX < 0)
        {
            sr2.SetActive(true);
            sr1.SetActive(false);
        }
        
    }
    
}
