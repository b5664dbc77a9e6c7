/*
 * Controls the jump-mode player: a tap while grounded and alive pushes it up, and landing on
 * ground or a block re-arms the jump. Landing on a block scores a point and asks SpawnBlock for
 * the next one. Touching an item or coin scores, respawns a pickup and updates the stored records
 * through GameControler.
 */
using UnityEngine;
using Spine;
using Spine.Unity;

public class Player : MonoBehaviour {

    Vector3 velocity = Vector3.zero;
    public float speed = 5f;

    SkeletonAnimation anim;
    private Rigidbody2D rb;

    public Vector3 gravity;
    public Vector3 flapVelocity;
    /// <summary>
    /// Set on landing and cleared on each jump, which limits the player to one jump per landing.
    /// </summary>
    public bool isJump;
	// Use this for initialization
	void Start () {
        rb = GetComponent<Rigidbody2D>();
        anim = GetComponent<SkeletonAnimation>();
    }

    // Update is called once per frame
    void Update () {
        Jump();
    }

    public void Jump()
    {
        if (Input.GetMouseButtonDown(0) && isJump && !GameControler.Instance.isDie)
        {
            // A fixed force of 950 along +y, applied through the physics body on each jump.
            rb.AddForce(Vector2.up * 950);
            if(anim.state.GetCurrent(0).ToString() != "jump")
            {
                anim.state.SetAnimation(0, "jump", true);
                // The swirl effect spawns 2 units left of the player and is removed after 3
                // seconds.
                Destroy(Instantiate(GameControler.Instance.effectLocXoay,new Vector2(transform.position.x - 2f, transform.position.y), transform.rotation),3f);
                SoundManager.Instance.SoundJump();
            }
            isJump = false;
        }
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "ground" || collision.gameObject.tag == "block")
        {
            isJump = true;
            if(anim.state.GetCurrent(0).ToString() != "idle")
            {
                anim.state.SetAnimation(0, "idle", true);
            }
        }
        
        if(collision.gameObject.tag == "block")
        {
            Destroy(collision.gameObject);
            SoundManager.Instance.SoundGround();
            Instantiate(GameControler.Instance.effectJump, transform.position, transform.rotation);
            // Each block landed on adds one point, and the next block is spawned 2.87 units
            // higher.
            GameControler.Instance.countScore++;
            GameControler.Instance.txtScore.text = GameControler.Instance.countScore.ToString();
            SpawnBlock.Instance.ResetPosBlock();
            GameControler.Instance.SetHightScore();
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "item")
        {
            SoundManager.Instance.SoundHappy();
            GameControler.Instance.countScore ++;
            GameControler.Instance.txtScore.text = GameControler.Instance.countScore.ToString();
            // Destroys the parent of the touched object, taking the whole item with it.
            Destroy(collision.gameObject.transform.parent.gameObject);
            SpawnerItem.Instance.ResetPosition();
            SpawnerItem.Instance.InitItem();
            GameControler.Instance.SetHightScore();
        }
        if(collision.gameObject.tag== "coin")
        {
            SoundManager.Instance.SoundCoin();
            // A coin is worth 5 coins and 1 point; both records are then checked.
            GameControler.Instance.countCoin += 5;
            GameControler.Instance.txtCoin.text = GameControler.Instance.countCoin.ToString();
            GameControler.Instance.countScore++;
            GameControler.Instance.txtScore.text = GameControler.Instance.countScore.ToString();
            Destroy(collision.gameObject);
            SpawnerItem.Instance.ResetPosition();
            SpawnerItem.Instance.InitItem();
            GameControler.Instance.SetHightScore();
            GameControler.Instance.SetHightCoin();
        }
    }

}
