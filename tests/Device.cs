using System;
using System.IO;
using System.Reflection;
using UnityEngine.StandIn;
using Xunit;

// The engine stand-in keeps one scene per process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The phone the tests run on: each test starts the game as a freshly launched process would,
/// with its own data folder.
/// </summary>
static class Device
{
    public static string NewDataFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "match3-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", dir);
        Engine.LogWriter = null;
        return dir;
    }

    /// <summary>
    /// Launches the game on the current data folder: the game's static state starts over, as in
    /// a new process, then the scene loads and runs its first frame.
    /// </summary>
    public static void Launch()
    {
        foreach (Assembly assembly in new[] { typeof(GameControllerScript).Assembly, typeof(GA.API.Design).Assembly })
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (type.IsGenericTypeDefinition)
                {
                    continue;
                }
                foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsLiteral && !f.IsInitOnly)
                    {
                        f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
                    }
                }
                if (type.TypeInitializer != null)
                {
                    type.TypeInitializer.Invoke(null, null);
                }
            }
        }
        Engine.Load(Scene.Build);
        Engine.Step(Program.FrameLength);
    }

    /// <summary>Runs the game for a while, as a player waits.</summary>
    public static void Wait(float seconds)
    {
        Engine.Run(seconds, Program.FrameLength);
    }
}
