using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class CharaterSprites
{
    public List<Sprite> Bay;
    public List<Sprite> LiecMat;
}

/// <summary>
/// The animal drawn on a tile. It rests on its first LiecMat frame, plays the LiecMat frames once
/// when its tile is selected, and plays the Bay frames while it flies off the board.
/// </summary>
public class Character : MonoBehaviour
{
    public CharaterSprites CharSprites;
    public float FrameTime = 0.1f;

    public void InitCharater(int loai)
    {
        CharSprites = GameManagere.Ins.SpriteCharaters[loai];
        GetComponent<SpriteRenderer>().sprite = CharSprites.LiecMat[0];
    }

    public void LiecMat()
    {
        StopAllCoroutines();
        StartCoroutine(PlayLiecMat());
    }

    IEnumerator PlayLiecMat()
    {
        foreach (Sprite sprite in CharSprites.LiecMat)
        {
            GetComponent<SpriteRenderer>().sprite = sprite;
            yield return new WaitForSeconds(FrameTime);
        }
        GetComponent<SpriteRenderer>().sprite = CharSprites.LiecMat[0];
    }

    /// <summary>
    /// Flies up for one second, flapping through the Bay frames, then goes back to the pool.
    /// </summary>
    public void Bay(CharaterSprites sprites)
    {
        CharSprites = sprites;
        StartCoroutine(FlyOff());
    }

    IEnumerator FlyOff()
    {
        for (int i = 0; i < 10; i++)
        {
            GetComponent<SpriteRenderer>().sprite = CharSprites.Bay[i % CharSprites.Bay.Count];
            transform.Translate(new Vector3(0, 1f));
            yield return new WaitForSeconds(FrameTime);
        }
        this.gameObject.Recycle();
    }
}
