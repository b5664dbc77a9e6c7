/*
 * Moves the knife sideways at 7 units per second, right or left depending on moveRight. It is
 * destroyed 3 seconds after start through Invoke, which finds DeactiveKnife by its name.
 */
using UnityEngine;

public class knife : MonoBehaviour {
    private float speed = 7;
    
    public bool moveRight;
	// Use this for initialization
	void Start ()
    {
        Invoke("DeactiveKnife", 3);
	}

    // Update is called once per frame
    void Update ()
    {
        Move();
	}
    void Move()
    {
        Vector3 pos = transform.position;
        if(moveRight)
        {
            pos.x += speed * Time.deltaTime;
        }
        else
        {
            pos.x -= speed * Time.deltaTime;
        }
        transform.position = pos;
    }
    void DeactiveKnife()
    {
        Destroy(gameObject);
    }
}
