/*
 * Plays music and sound effects only while the PlayerPrefs "Soundgame" value is 0; any other value
 * mutes them. Jump, happy and ground sounds each pick one clip at random, and a death pauses the
 * music.
 */
using UnityEngine;

public class SoundManager : SingletonControler<SoundManager>
{
    public AudioSource adSource, adMusic;
    public AudioClip clipHit;
    public AudioClip clipCoin;
    public AudioClip[] clipJump;
    public AudioClip[] clipHappy;
    public AudioClip[] clipGround;

    void Start()
    {
        SetVolume();
    }
	
	void SetVolume()
    {
        // An unset key reads as 0, so sound is on by default.
        if (PlayerPrefs.GetInt("Soundgame") == 0)
        {
            adMusic.playOnAwake = true;
            adMusic.Play();
        }
        else
        {
            adMusic.Pause();
        }
    }
    public void SoundJump()
    {
        if (PlayerPrefs.GetInt("Soundgame") == 0)
        {
            // Integer Random.Range excludes its upper bound, giving 0, 1 or 2, so clipJump needs
            // at least three clips.
            int random = Random.Range(0, 3);
            if (random == 0)
            {
                adSource.PlayOneShot(clipJump[0]);
            }
            else if (random == 1)
            {
                adSource.PlayOneShot(clipJump[1]);
            }
            else if (random == 2)
            {
                adSource.PlayOneShot(clipJump[2]);
            }
        }
    }
    public void SoundHappy()
    {
        if (PlayerPrefs.GetInt("Soundgame") == 0)
        {
            // Draws 0 to 3, so clipHappy needs at least four clips.
            int random = Random.Range(0, 4);
            if (random == 0)
            {
                adSource.PlayOneShot(clipHappy[0]);
            }
            else if (random == 1)
            {
                adSource.PlayOneShot(clipHappy[1]);
            }
            else if (random == 2)
            {
                adSource.PlayOneShot(clipHappy[2]);
            }
            else if (random == 3)
            {
                adSource.PlayOneShot(clipHappy[3]);
            }
        }
    }
    public void SoundGround()
    {
        if (PlayerPrefs.GetInt("Soundgame") == 0)
        {
            // Same three-way pick as SoundJump, over clipGround.
            int random = Random.Range(0, 3);
            if (random == 0)
            {
                adSource.PlayOneShot(clipGround[0]);
            }
            else if (random == 1)
            {
                adSource.PlayOneShot(clipGround[1]);
            }
            else if (random == 2)
            {
                adSource.PlayOneShot(clipGround[2]);
            }
        }
    }
    public void SoundDie()
    {
        if (PlayerPrefs.GetInt("Soundgame") == 0)
        {
            adSource.PlayOneShot(clipHit);
            // Music stays paused after a death until SetVolume runs again.
            adMusic.Pause();
        }
    }
    public void SoundCoin()
    {
        if (PlayerPrefs.GetInt("Soundgame") == 0)
        {
            adSource.PlayOneShot(clipCoin);
        }
    }
}
