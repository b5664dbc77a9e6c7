/*
 * Slides a block horizontally toward x = 0 until it is stopped by touching the player or a
 * "die"-tagged trigger. A "die" hit also plays the death sound and ends the run through
 * GameControler after a short delay. Its speed is drawn once at start, from a band that rises with
 * the current score.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Block : SingletonControler<Block>
{

    public bool isActive;
    public float speed = 5f;
    public Vector2 direction;
	// Use this for initialization
	void Start ()
    {
        // Score bands: 0–25 gives 4–7, 26–50 gives 6–9, 51–80 gives 7–10, above 80 gives 8–11. A
        // score of 30 lands in the second band.
        if (GameControler.Instance.countScore <= 25)
        {
            speed = Random.Range(4f, 7f);
        }
        else if (GameControler.Instance.countScore > 25 && GameControler.Instance.countScore <= 50)
        {
            speed = Random.Range(6f, 9f);
        }
        else if (GameControler.Instance.countScore > 50 && GameControler.Instance.countScore <= 80)
        {
            speed = Random.Range(7f, 10f);
        }
        else
        {
            speed = Random.Range(8f, 11f);
        }
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (isActive == false)
        {
            float step = speed * Time.deltaTime;
            transform.position = Vector2.MoveTowards(transform.position, new Vector2(0, transform.position.y),step);
        }
        else
        {
            // Multiplying by 0 makes this a zero move, so a stopped block stays where it is.
            transform.Translate(direction * 0 * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.R))
        {
            transform.position = new Vector2(0,transform.position.y);
        }
	}
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.tag == "die")
        {
            isActive = true;
            Destroy(collision.gameObject);
            SoundManager.Instance.SoundDie();
            // WaitForSeconds uses scaled time, so the game-over panel appears 0.5 s later only
            // while time isn't frozen.
            StartCoroutine(WaitOver());    
        }
        if (collision.gameObject.tag == "item")
        {
            Destroy(gameObject);
        }
    }

    IEnumerator WaitOver()
    {
        yield return new WaitForSeconds(0.5f);
        GameControler.Instance.ShowOverGame();
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.tag == "Player")
        {
            isActive = true;
        }
    }
}
