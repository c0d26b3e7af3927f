/*
 * Moves the player with WASD by writing the transform directly, drives the animator's walk and
 * character-select parameters, flips the sprite with the arrow keys, and triggers GameManager4's
 * game over on touching an Enemy. Animation runs only while timeScale is 1; at timeScale 0
 * deltaTime is zero, so movement stops too.
 */
using UnityEngine;

public class ShooterMovement : MonoBehaviour
{
    public float moveForce = 10f;


    float movementX;
    float movementY;

    private Rigidbody2D myBody;

    private Animator anim;

    public GameManager4 gameManager1;

    private SpriteRenderer sr;

    private string WALK_ANIMATION = "Walk";
    private string SELECT_ANIMATION = "select";



    public void Awake()
    {
        // Time.timeScale is global and GameOver1 leaves it at 0, so it is restored when this
        // object is created again.
        Time.timeScale = 1;
        myBody = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
        sr = GetComponent<SpriteRenderer>();
    }


    // Start is called before the first frame update
    void Start()
    {
        
        // Passes the saved character number, 0 if none was saved, to the animator's select
        // integer.
        anim.SetInteger(SELECT_ANIMATION, PlayerPrefs.GetInt("character"));

    }

    // Update is called once per frame
    void Update()
    {
        PlayerMoveKeyboard();

        if (Time.timeScale == 1)
        {


            AnimatePlayer();

        }
    }

    void PlayerMoveKeyboard()
    {
        if (Input.GetKey(KeyCode.W)) // this is for moving the player up
        {
            movementY = 1;
        }
        else if (Input.GetKey(KeyCode.S))// this is for moving the player down
        {
            movementY = -1;
        }
        else
        {
            movementY = 0;
        }

        if (Input.GetKey(KeyCode.D)) // this is for moving the player Right
        {
            movementX = 1;
        }
        else if (Input.GetKey(KeyCode.A))// this is for moving the player left
        {
            movementX = -1;
        }
        else
        {
            movementX = 0;
        }
        // Both axes use the full moveForce, so diagonal movement is about 1.41 times faster than
        // straight movement.
        transform.position += new Vector3(movementX, 0f, 0f) * Time.deltaTime * moveForce;
        transform.position += new Vector3(0f, movementY, 0f) * Time.deltaTime * moveForce;

    }



    void AnimatePlayer()
    {
        // The arrow branches come first, so while an arrow is held the walk flag keeps its
        // previous value.
        if (Input.GetKey(KeyCode.LeftArrow))
        {

            sr.flipX = true;
        }
        else if (Input.GetKey(KeyCode.RightArrow))
        {

            sr.flipX = false;
        }
        else if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.A))
        {
            anim.SetBool(WALK_ANIMATION, true);

        }

        else
        {
            anim.SetBool(WALK_ANIMATION, false);


        }


    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Enemy"))
        {
            gameManager1.GameOver1();

        }

    }

}
