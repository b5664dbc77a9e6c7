using UnityEngine;
using Spine.Unity;

/// <summary>
/// The pogo kitty: the blood effect and death state that HeadPogo uses, and the goal, whose
/// "win" tag shows the win panel.
/// </summary>
public class LandarexPlayerPogo : SingletonControler<LandarexPlayerPogo>
{
    public GameObject effectBlood;
    public bool isDie;

    public void SetDieAnimation()
    {
        GetComponent<SkeletonAnimation>().state.SetAnimation(0, "die", false);
    }

    public void ResetRotation()
    {
        transform.rotation = Quaternion.identity;
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "win")
        {
            KittyPogoControler.Instance.ShowHidePanelWin(true);
        }
    }
}
