using UnityEngine;

public class Enemy : MonoBehaviour
{
    [SerializeField] public float speed; 
    private Rigidbody2D myBody;

    private void Awake()
    {
        myBody = GetComponent<Rigidbody2D>();
    }
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Overwrites horizontal speed every frame and keeps vertical speed, so gravity still acts.
        myBody.velocity = new Vector2(speed, myBody.velocity.y);

    }
}
