using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The pogo level select. The chosen level's id stays in the static SendIdLevel, so the level's
/// retry and next buttons can load "kittypogo" + id.
/// </summary>
public class LevelManagerPogo : MonoBehaviour
{
    public static int SendIdLevel;

    public void btnLevel(int id)
    {
        SendIdLevel = id;
        SceneManager.LoadScene("kittypogo" + id);
    }
}
