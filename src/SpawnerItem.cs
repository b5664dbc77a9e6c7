/*
 * Places the next pickup, an item or a coin chosen with equal odds, at the spawn point's x and a
 * random height up to 2 above it. ResetPosition moves that point to 3 above this spawner, so
 * repeated calls don't climb unless the spawner itself moves.
 */
using UnityEngine;

public class SpawnerItem : SingletonControler<SpawnerItem>
{
    public GameObject itemObj;
    public GameObject coin;
    public Transform posSpawnItem;
    public Transform posCake;
	// Use this for initialization
	void Start ()
    {
    }
	
    public void InitItem()
    {
        int random = Random.Range(0, 2);
        if (random == 0)
        {
            Instantiate(itemObj, new Vector2(posSpawnItem.position.x, Random.Range(posSpawnItem.position.y, posSpawnItem.position.y + 2f)), transform.rotation);
        }
        else
        {
            Instantiate(coin, new Vector2(posSpawnItem.position.x, Random.Range(posSpawnItem.position.y, posSpawnItem.position.y + 2f)), transform.rotation);
        }
    }
    public void ResetPosition()
    {
        posSpawnItem.transform.position = new Vector2(transform.position.x, transform.position.y + 3f);
    }
}
