// The host's part: what Unity would do from a scene file. It builds a scene's objects, runs the
// stand-in's frame loop, turns typed commands into clicks and frames, and prints the screen.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: dotnet run -- SCENE [ARGS]   (scenes: " + string.Join(", ", Scenes.Keys) + ")");
            return 2;
        }
        if (!Scenes.TryGetValue(args[0], out var make))
        {
            Console.Error.WriteLine("unknown scene: " + args[0] + "   (scenes: " + string.Join(", ", Scenes.Keys) + ")");
            return 2;
        }
        IScene scene;
        try { scene = make(args[1..]); }
        catch (ArgumentException e)
        {
            Console.Error.WriteLine(e.Message);
            return 2;
        }
        return Run(scene, Console.In, Console.Out);
    }

    /// <summary>The scenes by name; each is made from the arguments after its name.</summary>
    public static readonly Dictionary<string, Func<string[], IScene>> Scenes = new Dictionary<string, Func<string[], IScene>>
    {
        { "sc01", a => Sc01Scene.FromArgs(a) },
        { "shop", a => ShopScene.Build() },
    };

    /// <summary>One command a line; after each, frames run and the screen is printed.</summary>
    public static int Run(IScene scene, System.IO.TextReader input, System.IO.TextWriter output)
    {
        output.WriteLine(scene.Screen());
        string line;
        while ((line = input.ReadLine()) != null)
        {
            string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) continue;
            if (w[0] == "quit") break;
            string error = w[0] switch
            {
                "wait" when w.Length == 2 && float.TryParse(w[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float s) => Do(() => Host.RunSeconds(s)),
                "show" => null,
                _ => scene.Command(w),
            };
            if (error != null) { output.WriteLine(error); continue; }
            output.WriteLine(scene.Screen());
        }
        return 0;
    }

    static string Do(Action a) { a(); return null; }
}

/// <summary>A scene that start/ builds: its own commands and its printed screen.</summary>
public interface IScene
{
    /// <summary>Plays a command; returns an error text when it is not one of the scene's.</summary>
    string Command(string[] words);
    string Screen();
}
