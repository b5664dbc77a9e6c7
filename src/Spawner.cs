/*
 * Spawns a knife every 1 to 3 seconds, at pos's x and a random y within 2 units of pos. Each run
 * starts the coroutine again, so spawning repeats while this object stays active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Spawner : MonoBehaviour
{
    public GameObject knife;
    public Transform pos;
    public float minY = -4;
    public float makY = 4;
	// Use this for initialization
	void Start ()
    {
        StartCoroutine(StartSpawner());
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}

    IEnumerator StartSpawner()
    {
        yield return new WaitForSeconds(Random.Range(1f,3f));
        Instantiate(knife, new Vector2(pos.position.x, Random.Range(pos.position.y - 2f,pos.position.y+2f)), transform.rotation);
        float y = Random.Range(minY, makY);
        StartCoroutine(StartSpawner());
    }
}
