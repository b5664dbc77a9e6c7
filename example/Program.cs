// The start: opens the menu, then runs one command a line from standard input (see README.md).
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Game.Start();
        string line;
        while (!Application.hasQuit && (line = Console.ReadLine()) != null)
        {
            Commands.Run(line);
        }
    }
}
