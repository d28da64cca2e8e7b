/*
 * Drives an auto-running 2D player: while running, each frame sets horizontal velocity to speed
 * and keeps the vertical velocity, and a left click jumps only when a downward raycast finds
 * groundLayer. It also copies score into a text label and moves a health image by the health
 * value. At zero health it calls gameover, which stops running and hides the health and pause
 * objects while showing the game-over object.
 */
using UnityEngine;
using UnityEngine.UI;


public class PlayerCS : MonoBehaviour
{
    public int health;
    public Image healthy;
    public Text scoretext;
    public int score;
    public AudioClip[] acx;
    public LayerMask groundLayer;
    public float jumpforce;
    public Rigidbody2D rb;
    Animator anim;
    public AudioSource asc;
    public float speed;
    public float test;
    public bool running = true;
    public bool gameovered=false;
    public GameObject hlth;
    public GameObject paus;
    public GameObject gameovr;


    // Start is called before the first frame update
    void Start()
    {
        // Jump and gameover play animations through anim, so they need this to run first.
        anim = GetComponent<Animator>();
        gameovr.SetActive(false);

    }
    void Jump()
    {
        if (IsGrounded())
        {
            anim.Play("player_jump");
            // acx must hold at least two clips; index 1 is the jump sound.
            asc.clip = acx[1];
            asc.Play();
            rb.AddForce(Vector2.up * jumpforce, ForceMode2D.Impulse);
        }
    }
    public void gameover() {
        running = false;
        anim.Play("player_jatuh");
        gameovr.SetActive(true);
        hlth.SetActive(false);
        paus.SetActive(false);
    }
    bool IsGrounded()
    {
        // The ray starts at the transform's pivot, so test must reach from there past the
        // collider's bottom to the ground.
        if(Physics2D.Raycast(transform.position, Vector2.down, test, groundLayer.value))
        {
            return true;
        }
        return false;
    }


    // Update is called once per frame
    void Update()
    {
        Debug.Log(IsGrounded());
        if (running)
        {
            rb.velocity = new Vector2(speed, rb.velocity.y);

            if (Input.GetMouseButtonDown(0))
            {
                Jump();
            }
        }
        else
        {
            running = false;
        }

        scoretext.text = score.ToString();

        // Health 0, 1 and 2 place the image at y -260, -120 and -50; any other value leaves it
        // where it is.
        if(health == 0)
        {
            gameover();
            healthy.rectTransform.localPosition =new Vector2(healthy.rectTransform.localPosition.x, -260);
        }
        if(health == 1)

        {
            healthy.rectTransform.localPosition = new Vector2(healthy.rectTransform.localPosition.x, -120);
        }
        if (health == 2)
        {
            healthy.rectTransform.localPosition = new Vector2(healthy.rectTransform.localPosition.x, -50);
        }
    } 
}
