using System;
using System.IO;
using UnityEngine.StandIn;
using Xunit;

// The engine stand-in keeps one scene per process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The phone the tests run on: a fresh data folder for each test.</summary>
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
}
