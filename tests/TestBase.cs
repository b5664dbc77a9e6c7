using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the game fresh at its menu, as the program does.</summary>
public abstract class TestBase : IDisposable
{
    readonly System.IO.StringWriter output = new System.IO.StringWriter();
    readonly System.IO.TextWriter console = Console.Out;

    protected TestBase()
    {
        Console.SetOut(output);
        Game.Start();
    }

    public virtual void Dispose()
    {
        Console.SetOut(console);
        Assert.Empty(Engine.Exceptions);
    }

    /// <summary>What the game printed since the last call (logs, sounds, URLs, ads, scenes).</summary>
    protected string Printed()
    {
        var s = output.ToString();
        output.GetStringBuilder().Clear();
        return s;
    }

    protected static void Run(params string[] lines) { foreach (var l in lines) Commands.Run(l); }

    protected static GameObject Obj(string name) { return Engine.Find(name); }

    protected static T Find<T>() where T : UnityEngine.Object { return UnityEngine.Object.FindObjectOfType<T>(); }

    protected static string Text(string name) { return Obj(name).GetComponent<UnityEngine.UI.Text>().text; }

    protected static bool Shown(string name) { return Obj(name) != null; }

    /// <summary>Loads a scene from the menu, as the catalog's button does.</summary>
    protected static void Open(string scene) { Run("call MenuKittyControler.LoadScene", "wait 1", "call CatalogControler.LoadSceneGame " + scene, "wait 1"); }
}
