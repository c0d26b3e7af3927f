using UnityEngine;

/// <summary>
/// Same horizontal keyboard rule as Player, but with no physics, jumping or animation.
/// </summary>
public class ScoreMovement : MonoBehaviour
{
    public float movementX;
    public float moveForce = 10f;
    void PlayerMoveKeyboard()
    {
        movementX = Input.GetAxisRaw("Horizontal");
        transform.position += new Vector3(movementX, 0f, 0f) * Time.deltaTime * moveForce;
    }
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        PlayerMoveKeyboard();
    }
}
