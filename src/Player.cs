/*
 * Controls a side-view platformer player. Each frame it reads the horizontal axis, moves the
 * transform directly, updates the walk animation and facing direction, and applies a jump impulse
 * when grounded. Touching Ground allows jumping again. Touching an Enemy records the player's x in
 * xPl, destroys the player, and calls GameManager2.GameOver, which places its canvas at that x.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    public float movementX;
    public Rigidbody2D myBody;
    public SpriteRenderer sr;

    public float moveForce = 10f;
    public float jumpForce = 11f;

    private bool isGrounded;

    private Animator anim;
    private string WALK_ANIMATION = "Walk";
    private string SELECT_ANIMATION = "select";
    public GameManager2 gameManager;
    /// <summary>
    /// This field is static so GameManager2 can still read it after this object has been destroyed.
    /// </summary>
    public static float xPl;

    private void Awake()
    {
        anim = GetComponent<Animator>();

    }
    void Start()
    {
        anim.SetInteger(SELECT_ANIMATION, PlayerPrefs.GetInt("character"));
    }
    private void Update()
    {
       
        PlayerMoveKeyboard();

        AnimatePlayer();

        PlayerJump();

    }

    void PlayerMoveKeyboard()
    {
        movementX = Input.GetAxisRaw("Horizontal");
        // Moves moveForce units per second in the direction of the axis, handling horizontal
        // motion without the rigidbody.
        transform.position += new Vector3(movementX, 0f, 0f) *Time.deltaTime * moveForce;
    }

    void AnimatePlayer()
    {
        if (movementX > 0)
        {
            anim.SetBool(WALK_ANIMATION, true);
            sr.flipX = false;
        }

        if (movementX < 0)
        {
            anim.SetBool(WALK_ANIMATION, true);
            sr.flipX = true;
        }

        if (movementX == 0)
        {
            anim.SetBool(WALK_ANIMATION, false);
        }
    }

    void PlayerJump()
    {
        if(Input.GetButtonDown("Jump") && isGrounded == true)
        {
            // Clearing this before the impulse blocks any further jump until the next collision
            // with Ground.
            isGrounded = false;
            myBody.AddForce(new Vector2(0f, jumpForce), ForceMode2D.Impulse);
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.CompareTag("Ground"))
        {
            isGrounded = true;
        }

         if(collision.gameObject.CompareTag("Enemy"))
        {
            xPl = gameObject.transform.position.x;
            Destroy(gameObject);
            gameManager.GameOver();
        }     
    }
}
