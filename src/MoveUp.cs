/*
 * Drives a player hop on an a or d release: the body rises 0.77 from its rest height of -0.77,
 * checks near the top whether the chosen side matches the platform side reported by Pos, then
 * falls back and resets. A match snaps the player onto Pos.x and adds a point; a mismatch or an
 * expired Timer1 ends the run through PlatUpOver, which banks the score into Money. Static landed
 * lets PlatDown arm a drop per landing, and score_ and coin1 feed the high-score and coin
 * displays.
 */
using UnityEngine;
using TMPro;

public class MoveUp : MonoBehaviour
{
    /// <summary>
    /// Top of the current hop, 0.77 above the position where the hop began.
    /// </summary>
    private Vector3 hopTop;
    /// <summary>
    /// keyTaken keeps one key at a time; side is 1 for a and 2 for d; phase is 1 rising, 2
    /// falling.
    /// </summary>
    private int hopping = 0, keyTaken = 0, side = 0, topSet = 1, canSnap = 1, phase = 0, checkSide = 1;
    private string SELECT_ANIMATION = "select";
    private Animator anim;
    /// <summary>
    /// landed is 0 during a hop, read by PlatDown; score_ and coin1 are read by other scripts.
    /// </summary>
    public static int landed = 1, score_ = 0, coin1 = 0;
    public TextMeshProUGUI score_1;
    public GameObject gameOverCanvas;
    private void Awake()
    {
        // The Animator is fetched in Awake so Start can set its select parameter.
        anim = GetComponent<Animator> ();
    }
    private void Start()
    {
        // Restores normal time, since PlatUpOver sets the time scale to 0 on game over.
        Time.timeScale = 1f;
        // The character index written by the Select and Buy scripts picks the animation; a missing
        // key reads as 0.
        anim.SetInteger (SELECT_ANIMATION, PlayerPrefs.GetInt("character"));
    }
    private void Update()
    {
        if(Input.GetKeyUp("a") && keyTaken == 0)
        {
            side = 1;
            keyTaken = 1;
        }
        if(Input.GetKeyUp("d") && keyTaken == 0)
        {
            side = 2;
            keyTaken = 1;
        }
        // A hop starts only from rest height, with no hop running and Allowed.open set; until then
        // the taken key stays pending.
        if(keyTaken == 1 && gameObject.transform.position.y == -0.77f && hopping == 0 && Allowed.open)
        {
            hopping = 1;
            topSet = 0;
        }
        if(topSet == 0)
        {
            // Sets the jump top once; topSet keeps a hop from being set up again.
            hopTop = gameObject.transform.position + new Vector3(0, 0.77f, 0);
            phase = 1;
            topSet = 1;
            landed = 0;
        }
        if(phase == 1)
        {
            if(gameObject.transform.position.y <= hopTop.y)
            {
                // Rises at 0.36 * 23 = 8.28 units per second, so the 0.77 climb takes about 0.09
                // s, and the last frame can overshoot hopTop before phase 2 starts.
                gameObject.transform.position += new Vector3(0, 0.36f, 0) * 23 * Time.deltaTime;
            }
            else
            {
                phase = 2;
            }
	        // Checks the landing side once per hop (checkSide), within 0.4 of the top.
	        if(checkSide == 1 && gameObject.transform.position.y > hopTop.y - 0.4f)
	        {
	            // Pos.offset is the platform offset from the reference; the key must match its sign.
	            if((Pos.offset<0 && side==1)||(Pos.offset>0 && side==2))
	            {
	                if(canSnap == 1)
	                {
	                    gameObject.transform.position = new Vector3(Pos.x, gameObject.transform.position.y, -2f);
	                    canSnap = 0;
	                    checkSide = 0;
	                }
	                // checkSide is cleared in the same pass, so this point is added once per hop.
	                score_ = score_ + 1; 
		            score_1.text = score_.ToString();
	            }
	            else
	            {
	                // A zero offset matches neither side and also ends the run here.
	                PlatUpOver();
	            }
	        }
        }
        if(phase == 2)
        {
            if(gameObject.transform.position.y > -0.77f)
            {
                // Falls at 0.36 * 16 = 5.76 units per second, slower than the rise.
                gameObject.transform.position += new Vector3(0, 0.36f, 0) * -16 * Time.deltaTime;
            }
            // An overshoot below -0.77 is written back as exactly -0.77f, which lets the next
            // hop's equality test pass; every hop flag resets here.
            if(gameObject.transform.position.y < -0.77f)
            {
                gameObject.transform.position = new Vector3(gameObject.transform.position.x, -0.77f, -2f);
                phase = 0;
                landed = 1;
                hopping = 0;
                canSnap = 1;
                keyTaken = 0;
                checkSide = 1;
            }
        }
        // Timer1 clamps its value to exactly 0, which makes this equality reachable; PlatUpOver
        // then refills the timer to 6.
        if(Timer1.timeRemaining == 0)
        {
            PlatUpOver();
            gameObject.transform.position = new Vector3(gameObject.transform.position.x, -0.77f, -2f);
            phase = 0;
            landed = 1;
            hopping = 0;
            canSnap = 1;
            keyTaken = 0;
            checkSide = 1;
        }
    }
    /// <summary>
    /// Shows the game-over canvas, pauses time, queues the player's destruction, adds score_ to
    /// Money and resets the hop state and timer for a new run.
    /// </summary>
    public void PlatUpOver()
    {
        gameOverCanvas.SetActive(true);
        gameObject.transform.position = new Vector3(-Pos.x, gameObject.transform.position.y, -2f);
        Time.timeScale = 0f;
        // Destroy takes effect after the current frame, so the lines below still run on this
        // object.
        Destroy(gameObject);
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money", 0) + score_);
        gameObject.transform.position = new Vector3(gameObject.transform.position.x, -0.77f, -2f);
        phase = 0;
        landed = 1;
        hopping = 0;
        canSnap = 1;
        keyTaken = 0;
        checkSide = 1;
        // coin1 keeps the last positive score for Coin and must be copied before score_ is zeroed;
        // a score of 7 adds 7 to Money and sets coin1 to 7.
        if(score_ > 0)
        {
            coin1 = score_;
        }
        Timer1.timeRemaining = 6f;
        score_ = 0;
    }
}
