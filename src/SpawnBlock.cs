/*
 * Spawns the next block from a random side: the spawn point moves to x = -9 or 9, a random prefab
 * is cloned there, and the block is given its direction. ResetPosBlock raises the spawn point 2.87
 * units on each call, so blocks stack upward; RandomPosBlock keeps the current height.
 */
using UnityEngine;

public class SpawnBlock : SingletonControler<SpawnBlock>
{
    public GameObject[] block;
    public Transform posSpawnBlock;

	// Use this for initialization
	void Start ()
    {
     
	}
	
	public void RandomPosBlock()
    {
        // Random.Range(0, 2) returns 0 or 1, an even pick between left and right.
        int random = Random.Range(0, 2);
        if (random == 0)
        {
            posSpawnBlock.transform.position = new Vector2(-9, posSpawnBlock.transform.position.y);
            GameObject newBlock = Instantiate(block[Random.Range(0, block.Length)], posSpawnBlock.transform.position, transform.rotation);
            newBlock.GetComponent<Block>().direction = Vector2.right;
        } 
        else
        {
            posSpawnBlock.transform.position = new Vector2(9, posSpawnBlock.transform.position.y);
            GameObject newBlock = Instantiate(block[Random.Range(0, block.Length)], posSpawnBlock.transform.position, transform.rotation);
            newBlock.GetComponent<Block>().direction = Vector2.left;
        }
    }
    public void ResetPosBlock()
    {
        int random = Random.Range(0, 2);
        if (random == 0)
        {
            // The height builds up on the spawn point itself, e.g. y goes 0, then 2.87, then 5.74
            // across calls.
            posSpawnBlock.transform.position = new Vector2(-9, posSpawnBlock.transform.position.y + 2.87f);
            GameObject newBlock = Instantiate(block[Random.Range(0, block.Length)], posSpawnBlock.transform.position, transform.rotation);
            newBlock.GetComponent<Block>().direction = Vector2.right;
        }
        else
        {
            posSpawnBlock.transform.position = new Vector2(9, posSpawnBlock.transform.position.y + 2.87f);
            GameObject newBlock = Instantiate(block[Random.Range(0, block.Length)], posSpawnBlock.transform.position, transform.rotation);
            newBlock.GetComponent<Block>().direction = Vector2.left;
        }
    }
}
