// Stands in for the Unity engine API: the player loop that the Unity player would run. The host
// program and tests call it to run frames at a fixed time step (see COMMON decisions / README).
using System;
using System.IO;

namespace UnityEngine
{
    public static class EngineLoop
    {
        /// <summary>Seconds of game time per frame.</summary>
        public static float FrameTime { get; set; } = 1f / 30f;

        /// <summary>Sets Application.dataPath, persistentDataPath and streamingAssetsPath.</summary>
        public static void Configure(string dataPath, string persistentDataPath, string streamingAssetsPath)
        {
            Application.s_DataPath = Full(dataPath);
            Application.s_PersistentDataPath = Full(persistentDataPath);
            Application.s_StreamingAssetsPath = Full(streamingAssetsPath);
            PlayerPrefs.Unload();
        }

        static string Full(string p) => p == null ? null : Path.GetFullPath(p).Replace('\\', '/').TrimEnd('/');

        internal static void EnsurePaths()
        {
            if (Application.s_DataPath != null) return;
            string data = FindDataFolder() ?? Path.Combine(Directory.GetCurrentDirectory(), "data");
            Configure(data, Path.Combine(data, "persistent"), Path.Combine(data, "StreamingAssets"));
        }

        static string FindDataFolder()
        {
            foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "data")) && File.Exists(Path.Combine(d.FullName, "Game.csproj")))
                        return Path.Combine(d.FullName, "data");
            return null;
        }

        /// <summary>Runs one frame: Start of new behaviours, FixedUpdate, Update, invokes, coroutines, LateUpdate, end-of-frame coroutines, destroys.</summary>
        public static void Frame()
        {
            Time.Advance(FrameTime);
            World.RunStarts();
            World.RunUpdate("FixedUpdate");
            World.RunUpdate("Update");
            World.RunInvokes();
            World.RunCoroutines(false);
            World.RunUpdate("LateUpdate");
            World.RunCoroutines(true);
            World.ProcessDestroyQueue();
        }

        /// <summary>Runs frames for the given seconds of game time.</summary>
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Ceiling(seconds / FrameTime - 1e-4));
            for (int i = 0; i < frames; i++) Frame();
        }

        /// <summary>Runs frames until done() is true (checked before each frame) or maxSeconds of game time have run; returns done().</summary>
        public static bool RunUntil(Func<bool> done, float maxSeconds)
        {
            float end = Time.unscaledTime + maxSeconds;
            while (!done())
            {
                if (Time.unscaledTime >= end - 1e-5f) return done();
                Frame();
            }
            return true;
        }

        /// <summary>Ends the running session as a quit does (OnApplicationQuit), destroys every object, clears
        /// PlayerPrefs in memory and loaded assets, resets time (for tests).</summary>
        public static void Reset()
        {
            Application.Quit();
            World.Clear();
            Application.isQuitting = false;
            Resources.ClearCache();
            PlayerPrefs.Unload();
            PlayerPrefs.s_Loaded = true;
            Time.Reset();
            Input.Reset();
        }
    }
}
