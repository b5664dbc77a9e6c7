using UnityEngine;

/// <summary>
/// Integrity check run by the menu: a copy of the game that is not genuine quits.
/// </summary>
public class Security : SingletonControler<Security>
{
    public void InitSecurity()
    {
        if (!Application.genuine)
        {
            Application.Quit();
        }
    }
}
