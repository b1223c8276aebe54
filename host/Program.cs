using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;

/// <summary>
/// The start: builds the scene, runs the engine stand-in at a fixed step and reads the player's
/// commands on standard input (click NAME, wait SECONDS, show, quit).
/// </summary>
public static class Program
{
    public const float FrameLength = 0.02f;

    public static int Main()
    {
        Engine.Load(Scene.Build);
        Engine.Step(FrameLength);
        string line;
        bool quit = false;
        while (!quit && !Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            string rest = string.Join(" ", words.Skip(1));
            switch (words[0])
            {
                case "click":
                    Console.WriteLine(Click(rest) ? "clicked " + rest : "nothing to click named " + rest);
                    break;
                case "wait":
                    Engine.Run(float.Parse(rest, CultureInfo.InvariantCulture), FrameLength);
                    break;
                case "show":
                    Show();
                    break;
                case "quit":
                    quit = true;
                    break;
                default:
                    Console.WriteLine("unknown command: " + line);
                    break;
            }
        }
        Engine.Shutdown();
        return 0;
    }

    /// <summary>Presses and releases the pointer over the active object of that name.</summary>
    public static bool Click(string name)
    {
        GameObject target = Engine.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy && o.collider2D != null && o.collider2D.enabled);
        if (target == null)
        {
            return false;
        }
        Vector2 point = Engine.ScreenPointOf(target);
        Engine.SetPointer(point, true);
        Engine.Step(FrameLength);
        Engine.SetPointer(point, false);
        Engine.Step(FrameLength);
        return true;
    }

    /// <summary>Prints what a player would see: the texts and the buttons on the screen.</summary>
    public static void Show()
    {
        foreach (TextMesh text in Engine.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<TextMesh>()).Where(t => t != null && t.text != ""))
        {
            Console.WriteLine("text " + text.name + ": " + text.text.Replace("\n", " "));
        }
        foreach (GameObject button in Engine.Objects.Where(o => o.activeInHierarchy && o.collider2D != null && o.collider2D.enabled))
        {
            Console.WriteLine("button " + button.name);
        }
    }
}
