using UnityEngine;
using TMPro;

/// <summary>
/// Hop-game player: rises 0.77 above the ground y, lands on the platform if it was hopped toward,
/// else ends the round.
/// </summary>
public class MoveUp : MonoBehaviour
{
    private Vector3 trans1;
    /// <summary>
    /// pulgfg keeps one key at a time; r is 1 for a and 2 for d; t is phase, 1 rising, 2 falling.
    /// </summary>
    private int y1 = 0, pulgfg = 0, r = 0, f = 1, k = 1, t = 0, k1 = 1;
    private string WALK_ANIMATION = "select";
    private Animator anim;
    /// <summary>
    /// landed is 0 during a hop, read by PlatDown; score_ and coin1 are read by other scripts.
    /// </summary>
    public static int landed = 1, score_ = 0, coin1 = 0;
    public TextMeshProUGUI score_1;
    public GameObject gameOverCanvas;
    private void Awake()
    {
        anim = GetComponent<Animator> ();
    }
    private void Start()
    {
        Time.timeScale = 1f;
        // Animator int "select" picks the skin; 0 when no character is saved.
        anim.SetInteger (WALK_ANIMATION, PlayerPrefs.GetInt("character"));
    }
    private void Update()
    {
        if(Input.GetKeyUp("a") && pulgfg == 0)
        {
            r = 1;
            pulgfg = 1;
        }
        if(Input.GetKeyUp("d") && pulgfg == 0)
        {
            r = 2;
            pulgfg = 1;
        }
        // Exact float compare works because landing snaps y to -0.77.
        if(pulgfg == 1 && gameObject.transform.position.y == -0.77f && y1 == 0 && Allowed.open)
        {
            y1 = 1;
            f = 0;
        }
        if(f == 0)
        {
            // Sets the jump top once; f keeps a hop from being set up again.
            trans1 = gameObject.transform.position + new Vector3(0, 0.77f, 0);
            t = 1;
            f = 1;
            landed = 0;
        }
        if(t == 1)
        {
            if(gameObject.transform.position.y <= trans1.y)
            {
                // Rises 0.36 * 23, about 8.3 units per second.
                gameObject.transform.position += new Vector3(0, 0.36f, 0) * 23 * Time.deltaTime;
            }
            else
            {
                t = 2;
            }
	        // Checks the landing side when within 0.4 of the top; k1 limits this to once per hop.
	        if(k1 == 1 && gameObject.transform.position.y > trans1.y - 0.4f)
	        {
	            // Pos.offset is the platform offset from the reference; the key must match its sign.
	            if((Pos.offset<0 && r==1)||(Pos.offset>0 && r==2))
	            {
	                if(k == 1)
	                {
	                    gameObject.transform.position = new Vector3(Pos.x, gameObject.transform.position.y, -2f);
	                    k = 0;
	                    k1 = 0;
	                }
	                score_ = score_ + 1; 
		            score_1.text = score_.ToString();
	            }
	            else
	            {
	                PlatUpOver();
	            }
	        }
        }
        if(t == 2)
        {
            if(gameObject.transform.position.y > -0.77f)
            {
                // Falls 0.36 * 16, about 5.8 units per second, then snaps to -0.77.
                gameObject.transform.position += new Vector3(0, 0.36f, 0) * -16 * Time.deltaTime;
            }
            if(gameObject.transform.position.y < -0.77f)
            {
                gameObject.transform.position = new Vector3(gameObject.transform.position.x, -0.77f, -2f);
                t = 0;
                landed = 1;
                y1 = 0;
                k = 1;
                pulgfg = 0;
                k1 = 1;
            }
        }
        // Timer1 sets 0 exactly when time runs out, so this compare can hit.
        if(Timer1.timeRemaining == 0)
        {
            PlatUpOver();
            gameObject.transform.position = new Vector3(gameObject.transform.position.x, -0.77f, -2f);
            t = 0;
            landed = 1;
            y1 = 0;
            k = 1;
            pulgfg = 0;
            k1 = 1;
        }
    }
    /// <summary>
    /// Ends a round: shows game over, pauses time, removes the player and adds the score to Money.
    /// </summary>
    public void PlatUpOver()
    {
        gameOverCanvas.SetActive(true);
        gameObject.transform.position = new Vector3(-Pos.x, gameObject.transform.position.y, -2f);
        Time.timeScale = 0f;
        // Destroy is deferred to the end of the frame, so the later lines still run.
        Destroy(gameObject);
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money", 0) + score_);
        gameObject.transform.position = new Vector3(gameObject.transform.position.x, -0.77f, -2f);
        t = 0;
        landed = 1;
        y1 = 0;
        k = 1;
        pulgfg = 0;
        k1 = 1;
        // A zero score keeps the last round's coin display.
        if(score_ > 0)
        {
            coin1 = score_;
        }
        // Statics outlive scene reloads, so timer and score are reset here for the next round.
        Timer1.timeRemaining = 6f;
        score_ = 0;
    }
}
