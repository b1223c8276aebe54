using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.StandIn;

/// <summary>
/// The start: builds the scene, runs the engine stand-in at a fixed step and plays the player's
/// part from commands on standard input: click NAME [N], swipe COL ROW DIR, wait SECONDS, show,
/// quit.
/// </summary>
public static class Program
{
    public const float FrameLength = 0.02f;

    public static int Main()
    {
        // Without a server named, the game's web server stand-in runs beside the game.
        GameServer server = null;
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("GAME_SERVER_URL")))
        {
            server = new GameServer();
            Environment.SetEnvironmentVariable("GAME_SERVER_URL", server.Url);
            Console.Error.WriteLine("Game server: " + server.Url);
        }
        Engine.Load(Scene.Build);
        // The first second: every script starts and the home window slides in.
        Engine.Run(1f, FrameLength);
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
                    int n;
                    string name = rest;
                    if (words.Length > 2 && int.TryParse(words[words.Length - 1], out n))
                    {
                        name = string.Join(" ", words.Skip(1).Take(words.Length - 2));
                    }
                    else
                    {
                        n = 1;
                    }
                    Console.WriteLine(Click(name, n) ? "clicked " + rest : "no button on the screen: " + rest);
                    break;
                case "swipe":
                    Console.WriteLine(words.Length == 4 && Swipe(int.Parse(words[1]), int.Parse(words[2]), words[3]) ? "swiped" : "swipe COL ROW up|down|left|right");
                    break;
                case "wait":
                    Wait(float.Parse(rest, CultureInfo.InvariantCulture));
                    break;
                case "show":
                    Console.Write(Show());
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
        if (server != null)
        {
            server.Dispose();
        }
        return 0;
    }

    /// <summary>Runs the game in real time, as a player waits: the game's clocks read the time of day.</summary>
    static void Wait(float seconds)
    {
        var clock = Stopwatch.StartNew();
        for (int frame = 1; frame * FrameLength <= seconds + 1e-4f && !Engine.QuitRequested; frame++)
        {
            Engine.Step(FrameLength);
            int ahead = (int)(frame * FrameLength * 1000 - clock.ElapsedMilliseconds);
            if (ahead > 0)
            {
                Thread.Sleep(ahead);
            }
        }
    }

    static bool OnScreen(Vector2 point)
    {
        return point.x >= 0 && point.x <= Screen.width && point.y >= 0 && point.y <= Screen.height;
    }

    /// <summary>The buttons a player can see: active, with a collider, not faded out, on the screen; top to bottom, left to right.</summary>
    static GameObject[] Buttons()
    {
        return Engine.Objects.Where(o => o.activeInHierarchy && o.collider2D != null && o.collider2D.enabled
            && (o.GetComponent<SpriteRenderer>() == null || o.GetComponent<SpriteRenderer>().color.a > 0f)
            && (o.GetComponent<Button>() != null || o.GetComponent<UpgradedButton>() != null || o.GetComponent<SelectableButton>() != null)
            && OnScreen(Engine.ScreenPointOf(o)))
            .OrderByDescending(o => Engine.ScreenPointOf(o).y).ThenBy(o => Engine.ScreenPointOf(o).x).ToArray();
    }

    /// <summary>
    /// Presses and releases the pointer on the button of that name (or caption, e.g. a level's
    /// number) that is on the screen, the n-th from the left and top where several share it.
    /// </summary>
    public static bool Click(string name, int n = 1)
    {
        GameObject target = Buttons().Where(o => o.name == name || Caption(o) == name)
            .OrderByDescending(o => Engine.ScreenPointOf(o).y).ThenBy(o => Engine.ScreenPointOf(o).x).Skip(n - 1).FirstOrDefault();
        if (target == null)
        {
            return false;
        }
        Vector2 point = VisiblePoint(target);
        Engine.SetPointer(point, true);
        Engine.Step(FrameLength);
        Engine.SetPointer(point, false);
        Engine.Step(FrameLength);
        return true;
    }

    /// <summary>
    /// Where a player would touch a button: its middle, or where another button lies over that,
    /// a part of it left uncovered.
    /// </summary>
    static Vector2 VisiblePoint(GameObject button)
    {
        var box = (BoxCollider2D)button.collider2D;
        Vector3 scale = button.transform.lossyScale;
        Vector2 middle = (Vector2)button.transform.position + new Vector2(box.center.x * scale.x, box.center.y * scale.y);
        for (int i = 0; i < 25; i++)
        {
            Vector2 world = middle + new Vector2((i % 5 - 2) * box.size.x * scale.x / 5f, (i / 5 - 2) * box.size.y * scale.y / 5f);
            RaycastHit2D hit = Physics2D.Raycast(world, Vector2.zero, float.PositiveInfinity);
            if (hit.collider != null && hit.collider.gameObject == button)
            {
                return Camera.main.WorldToScreenPoint(world);
            }
        }
        return Engine.ScreenPointOf(button);
    }

    /// <summary>
    /// Drags a candy one cell up, down, left or right: press on the cell (column and row from the
    /// lower left, from 0), move, release.
    /// </summary>
    public static bool Swipe(int column, int row, string direction)
    {
        var step = new Vector2(direction == "right" ? 1 : direction == "left" ? -1 : 0, direction == "up" ? 1 : direction == "down" ? -1 : 0);
        if (step == Vector2.zero)
        {
            return false;
        }
        Vector2 cell = GameControllerScript.fieldStart + new Vector2(column * GameControllerScript.brickSize.x, row * GameControllerScript.brickSize.y);
        Vector2 from = Camera.main.WorldToScreenPoint(cell);
        Vector2 to = Camera.main.WorldToScreenPoint(cell + step * GameControllerScript.brickSize.x);
        Engine.SetPointer(from, true);
        Engine.Step(FrameLength);
        Engine.SetPointer(to, true);
        Engine.Step(FrameLength);
        Engine.SetPointer(to, false);
        Engine.Step(FrameLength);
        return true;
    }

    static string Caption(GameObject button)
    {
        Button script = button.GetComponent<Button>();
        return script != null && script.myTextMesh != null ? script.myTextMesh.text : null;
    }

    /// <summary>A button's name; an open level's button adds its number and stars, as the player sees them on it.</summary>
    static string Describe(GameObject button)
    {
        Button script = button.GetComponent<Button>();
        bool stars = !string.IsNullOrEmpty(Caption(button)) && script.starsIcon != null && script.starsIcon.gameObject.activeInHierarchy && script.starsIcon.sprite != null;
        return stars ? button.name + " [" + Caption(button) + ", " + script.starsIcon.sprite.name + "]" : button.name;
    }

    /// <summary>A cell of the board under a shade that catches the pointer (a tutorial step's blockers).</summary>
    static bool Shaded(int x, int y)
    {
        Vector2 cell = GameControllerScript.fieldStart + new Vector2(x * GameControllerScript.brickSize.x, y * GameControllerScript.brickSize.y);
        return Engine.Objects.Any(o => o.activeInHierarchy && o.GetComponent<Collider2D>() != null && o.GetComponent<Collider2D>().enabled && o.tag != "Swipe Collider"
            && o.GetComponent<SpriteRenderer>() != null && o.GetComponent<SpriteRenderer>().color.a > 0f && o.GetComponent<Collider2D>().OverlapPoint(cell));
    }

    /// <summary>
    /// What a player sees: the active window, the texts and buttons on the screen, and in play the
    /// board, top row first, each cell as its candy (type, then kind when special) and its layer.
    /// </summary>
    public static string Show()
    {
        var text = new StringBuilder();
        text.AppendLine("window: " + (Window.activeWindow != null ? Window.activeWindow.name : "none"));
        foreach (TextMesh label in Engine.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<TextMesh>()))
        {
            if (label != null && label.text != "" && label.color.a > 0f && OnScreen(Camera.main.WorldToScreenPoint(label.transform.position)))
            {
                text.AppendLine("text " + label.transform.parent.name + "/" + label.name + ": " + label.text.Replace("\n", " "));
            }
        }
        text.AppendLine("buttons: " + string.Join(", ", Buttons().Select(Describe)));
        if (GameControllerScript.gameState == GameControllerScript.GameStateEnum.Playing && GameControllerScript.instance.gameField.GameFieldElements != null)
        {
            text.AppendLine("board:");
            for (int y = GameControllerScript.verticalSize - 1; y >= 0; y--)
            {
                for (int x = 0; x < GameControllerScript.horisontalSize; x++)
                {
                    PlaneScript candy = GameControllerScript.GameBricks[y, x];
                    GameFieldElement cell = GameControllerScript.instance.gameField.GameFieldElements[y, x];
                    text.Append(Shaded(x, y) ? "## " : (candy == null ? "--" : candy.BrickType.ToString().Substring(0, 2))
                        + (candy == null || candy.BrickSuperType == PlaneScript.BrickSuperTypeEnum.Regular ? " " : candy.BrickSuperType.ToString().Substring(0, 1)));
                    text.Append(cell == null || cell.Layer == null || cell.Layer.ElementType == GameFieldElement.AbstractLayer.LayerType.Active ? "  " : cell.Layer.ElementType.ToString().Substring(0, 2));
                    text.Append(' ');
                }
                text.AppendLine();
            }
        }
        return text.ToString();
    }
}
