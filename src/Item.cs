/*
 * Point stores a grid row and column, and Item is a pooled piece whose type Loai is passed to its
 * Character. Select shows onjectAnim and plays the click animation, and Deselect hides it again.
 * EatItem and EndBreak both send the object back to the pool with Recycle.
 */
using UnityEngine;

[System.Serializable]
public class Point
{
    public int Row;
    public int Col;
    public Point(int row, int col)
    {
        Row = row;
        Col = col;
    }
}

public class Item : MonoBehaviour
{
    public bool IsMoving;
    public Animator Ani, FlashAni;

    public Character Charater;
    
    public Point P;

    public BoxCollider2D Collider;

    public int Loai;

    public GameObject onjectAnim;

    public bool check ;
    /// <summary>
    /// Runs on each reuse from the pool, so the highlight and collider start out reset.
    /// </summary>
    private void OnEnable() {
        onjectAnim.SetActive(false);
        Collider.enabled = true;
        Ani = GetComponent<Animator>();
    }


    public void InitItem(int loai)
    {
        Loai = loai;
        Charater.InitCharater(Loai);
    }

    public void EatItem()
    {
        Collider.enabled = false;

        this.gameObject.Recycle();
    }
    public void Select(){
        check = true ;
        if(check ){ 
            Time.timeScale = 1f;
            onjectAnim.SetActive(true);
            Ani.Play("ItemClick");
        }
        else{
            Debug.Log("false");
        }
        Charater.LiecMat();
    }

    public void Deselect(){
        Time.timeScale = 1f;
        onjectAnim.SetActive(false);
    }

    public void EndBreak()
    {   
        // The new Character gets this item's sprites before the item itself is recycled.
        GameManagere.Ins.CharacterPrefab.Spawn(transform.position).GetComponent<Character>().Bay(Charater.CharSprites);

        this.gameObject.Recycle();

    }

}
