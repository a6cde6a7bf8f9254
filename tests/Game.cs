using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game through the host, as the player does, and keeps what it printed.</summary>
static class Game
{
    static StringWriter output;

    public static string Start(Action saved = null)
    {
        output = new StringWriter();
        Console.SetOut(output);
        Host.Start(saved);
        return Take();
    }

    /// <summary>Runs the commands and gives what they printed; a script's exception fails the test.</summary>
    public static string Do(params string[] commands)
    {
        foreach (string command in commands)
        {
            Host.Run(command);
        }
        return Take();
    }

    public static string Show() { return Do("show"); }

    public static int Pref(string key, int missing = -1) { return PlayerPrefs.GetInt(key, missing); }

    static string Take()
    {
        string text = output.ToString();
        output.GetStringBuilder().Clear();
        Assert.DoesNotContain("[exception]", text);
        return text;
    }
}
