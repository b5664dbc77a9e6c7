/*
 * Starts play from the start screen: StartGame hides objStart, shows txtScore, then has the
 * SpawnerItem and SpawnBlock singletons set up items and block positions, while PlaySound plays
 * clipTut.
 */
using UnityEngine;

public class AnimStart : MonoBehaviour
{
    public GameObject objStart;
    public  GameObject txtScore;

    public AudioSource ads;
    public AudioClip clipTut;
    // Start is called before the first frame update
    void Start()
    {
        ads = GetComponent<AudioSource>();
    }

    public void StartGame(){
        objStart.SetActive(false);
        txtScore.SetActive(true);

        SingletonControler<SpawnerItem>.Instance.InitItem();
        SingletonControler<SpawnBlock>.Instance.RandomPosBlock();
    }
    public void PlaySound(){
        ads.PlayOneShot(clipTut);
    }
}
