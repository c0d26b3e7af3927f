/*
 * Drives a tap-to-flap player. Each left click sets an upward velocity, the walk animation stays
 * on, and any collision calls the GameManager's GameOver. At start, the saved character index
 * chooses the animator's skin.
 */
using UnityEngine;

public class Flap : MonoBehaviour
{
    
    public GameManager gameManager;

    
    private Rigidbody2D rb;

    private Animator anim;
    private string WALK_ANIMATION = "Walk";
    private string SELECT_ANIMATION = "select";

    public float velocity = 1f;

    private void Awake()
    {
        anim = GetComponent<Animator>();
    }

    private void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        // If no character has been saved, GetInt returns 0, so the first skin is selected.
        anim.SetInteger(SELECT_ANIMATION, PlayerPrefs.GetInt("character"));
    }

    private void Update()
    {
        anim.SetBool(WALK_ANIMATION, true);
        if (Input.GetMouseButtonDown(0))
        {
            // Setting the velocity, rather than adding to it, gives every click the same lift no
            // matter how fast the player is falling.
            rb.velocity = Vector2.up * velocity;  
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        
        gameManager.GameOver();
    }
}
