using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;
using UnityEngine.StandIn;
using Xunit;

// The engine stand-in keeps one scene per process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The phone the tests run on. Each test runs as a freshly launched game would: its body runs on
/// new copies of the game, the engine and the host (their static state starting over), with a data
/// folder of its own.
/// </summary>
static class Device
{
    class Launch : AssemblyLoadContext
    {
        public Launch() : base(true)
        {
        }

        protected override Assembly Load(AssemblyName name)
        {
            string path = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
            bool ours = name.Name == "Game" || name.Name == "UnityEngine" || name.Name == "Sdk" || name.Name == "Services" || name.Name == "Host" || name.Name == "Tests";
            return ours ? LoadFromAssemblyPath(path) : null;
        }
    }

    /// <summary>
    /// Runs a test's bodies, static methods of its class, each in a new launch of the game on the
    /// same phone: the second body is the game started again after the first, and so on.
    /// </summary>
    public static void Run(params Action[] launches)
    {
        NewDataFolder();
        // Every launch draws the same random numbers: the same boards, refills and cascades.
        Environment.SetEnvironmentVariable("GAME_RANDOM_SEED", "1");
        foreach (Action body in launches)
        {
            var launch = new Launch();
            try
            {
                Assembly tests = launch.LoadFromAssemblyPath(typeof(Device).Assembly.Location);
                MethodInfo method = tests.GetType(body.Method.DeclaringType.FullName)
                    .GetMethod(body.Method.Name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                method.Invoke(null, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            finally
            {
                launch.Unload();
            }
        }
    }

    public static string NewDataFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "match3-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", dir);
        return dir;
    }

    /// <summary>Loads the scene and runs the game's first second, as the host does.</summary>
    public static void Start()
    {
        Engine.LogWriter = null;
        Engine.Load(Scene.Build);
        Wait(1f);
    }

    /// <summary>Runs the game for a while, as a player waits.</summary>
    public static void Wait(float seconds)
    {
        Engine.Run(seconds, Program.FrameLength);
    }

    /// <summary>Runs the game until it shows what a player waits for, for a minute at the most.</summary>
    public static void WaitUntil(Func<bool> shown)
    {
        for (int i = 0; i < 3000 && !shown(); i++)
        {
            Wait(Program.FrameLength);
        }
    }
}
