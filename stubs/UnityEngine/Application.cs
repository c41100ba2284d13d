// Stands in for the Unity engine API (UnityEngine.Application, RuntimePlatform, NetworkReachability):
// paths set by the host through EngineLoop.Configure (default: folders under data/), platform facts
// and the log callbacks.
using System;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, WebGLPlayer = 17
    }

    public enum NetworkReachability { NotReachable = 0, ReachableViaLocalAreaNetwork = 2 }

    public static class Application
    {
        internal static string s_DataPath, s_PersistentDataPath, s_StreamingAssetsPath;

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            logMessageReceivedThreaded?.Invoke(condition, stackTrace, type);
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }

        public static string dataPath { get { EngineLoop.EnsurePaths(); return s_DataPath; } }
        public static string persistentDataPath { get { EngineLoop.EnsurePaths(); return s_PersistentDataPath; } }
        public static string streamingAssetsPath { get { EngineLoop.EnsurePaths(); return s_StreamingAssetsPath; } }

        public static bool isPlaying => true;
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        public static int targetFrameRate { get; set; } = -1;

        /// <summary>Set by Quit(), which has sent OnApplicationQuit to the active scripts; the host stops its loop then.</summary>
        public static bool isQuitting { get; internal set; }
        public static void Quit()
        {
            if (isQuitting) return;
            isQuitting = true;
            World.SendToLive("OnApplicationQuit");
        }
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
    }
}
