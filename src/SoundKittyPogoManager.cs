using UnityEngine;

/// <summary>
/// Pogo sound effects. As in SoundManager, "Soundgame" 0 means sound on and any other value mutes.
/// </summary>
public class SoundKittyPogoManager : SingletonControler<SoundKittyPogoManager>
{
    public AudioSource adSource;
    public AudioClip clipHit;
    public AudioClip clipDie;

    public void SoundHit()
    {
        if (PlayerPrefs.GetInt("Soundgame") == 0)
        {
            adSource.PlayOneShot(clipHit);
        }
    }
    public void SoundDie()
    {
        if (PlayerPrefs.GetInt("Soundgame") == 0)
        {
            adSource.PlayOneShot(clipDie);
        }
    }
}
