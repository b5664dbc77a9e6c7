/*
 * When the pogo player's head trigger meets ground, the run ends. A blood effect is spawned and
 * removed after a second, the player is marked dead, posed and straightened, and hit and die
 * sounds play. One second later the game-over panel opens.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HeadPogo : MonoBehaviour
{
    // Use this for initialization
    void Start() {
		
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "ground")
        {
            Destroy(Instantiate(LandarexPlayerPogo.Instance.effectBlood, transform.position, Quaternion.identity),1f);
            LandarexPlayerPogo.Instance.isDie = true;
            StartCoroutine(WaitPlayerDie());
            SoundKittyPogoManager.Instance.SoundHit();
            SoundKittyPogoManager.Instance.SoundDie();
        }
    }
    IEnumerator WaitPlayerDie()
    {
        LandarexPlayerPogo.Instance.SetDieAnimation();
        LandarexPlayerPogo.Instance.ResetRotation();
        yield return new WaitForSeconds(1);
        KittyPogoControler.Instance.ShowHidePanelOver(true);
    }
}
