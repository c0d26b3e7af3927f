using UnityEngine;

/// <summary>
/// Turns to face the player, found by its Player tag at Start, and steers straight toward them
/// every frame.
/// </summary>
public class EnemyMovement : MonoBehaviour
{
    public float moveSpeed = 5f;

    [SerializeField]
    private Vector2 movement;
    private Rigidbody2D myBody;

    public Transform player;


    void Awake()
    {
        myBody = GetComponent<Rigidbody2D>();
    }

    // Use this for initialization
    void Start()
    {
        player = GameObject.FindWithTag("Player").transform;
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 direction = player.position - transform.position;
        // Atan2 takes y first, so a player directly above gives 90 degrees.
        float angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;

        myBody.rotation = angle;
        direction.Normalize();
        movement = direction;

    }

    private void FixedUpdate()
    {
        moveCharacter(movement);
    }

    /// <summary>
    /// MovePosition from the current position, scaled by deltaTime, so speed stays moveSpeed units
    /// per second.
    /// </summary>
    void moveCharacter(Vector2 direction)
    {
        myBody.MovePosition((Vector2)transform.position + (direction * moveSpeed * Time.deltaTime));
    }

}
