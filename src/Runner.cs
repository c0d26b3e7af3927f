/*
 * Runs a 2D character that always plays its walk animation and jumps on the Jump button while
 * grounded. Ground contact re-enables jumping, and contact with an Enemy hands off to
 * GameManager3.GameOver1.
 */
using UnityEngine;

public class Runner : MonoBehaviour
{
    /// <summary>
    /// Upward speed set directly on a jump, replacing the current velocity.
    /// </summary>
    public float velocity = 1;
    private Rigidbody2D rb;
    /// <summary>
    /// Cleared on each jump and set only by Ground collisions, which blocks a second jump in the
    /// air.
    /// </summary>
    private bool isGrounded;
    
    public GameManager3 gameManager1;

    private string WALK_ANIMATION = "Walk";
    private string SELECT_ANIMATION = "select";
    private Animator anim;
    
    private void Awake()
    {
        anim = GetComponent<Animator> ();
    }
    private void Start()
    {
        rb = GetComponent <Rigidbody2D> ();
        // Character index chosen in the shop, 0 when no key is saved.
        anim.SetInteger (SELECT_ANIMATION, PlayerPrefs.GetInt("character"));
    }
    private void Update()
    {
        anim.SetBool(WALK_ANIMATION, true);
        PlayerJump();
    }
    void PlayerJump()
    {
        if (Input.GetButtonDown("Jump") && isGrounded)
        {
            isGrounded = false;
            rb.velocity = Vector2.up * velocity;
        }
    }
    void OnCollisionEnter2D (Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Ground")){
            isGrounded = true;
        }

        if (collision.gameObject.CompareTag("Enemy")){
            gameManager1.GameOver1();
        }
    }
}
