// Stands in for the Unity engine API (UnityEngine.Application, RuntimePlatform, NetworkReachability,
// SystemLanguage): paths set by the host through EngineLoop.Configure (default: folders under data/),
// platform facts and the log callbacks.
using System;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }

    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public enum SystemLanguage { Chinese = 6, English = 10, Japanese = 22, Korean = 23, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42 }

    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

    public static class Application
    {
        internal static string s_DataPath, s_PersistentDataPath, s_StreamingAssetsPath;

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        [Obsolete] public static void RegisterLogCallback(LogCallback handler) { logMessageReceived += handler; }
        [Obsolete] public static void RegisterLogCallbackThreaded(LogCallback handler) { logMessageReceivedThreaded += handler; }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            logMessageReceivedThreaded?.Invoke(condition, stackTrace, type);
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }

        public static string dataPath { get { EngineLoop.EnsurePaths(); return s_DataPath; } }
        public static string persistentDataPath { get { EngineLoop.EnsurePaths(); return s_PersistentDataPath; } }
        public static string streamingAssetsPath { get { EngineLoop.EnsurePaths(); return s_StreamingAssetsPath; } }
        public static string temporaryCachePath => System.IO.Path.GetTempPath().TrimEnd('/', '\\');

        public static bool isPlaying => true;
        public static bool isEditor => false;
        public static bool isMobilePlatform => false;
        public static bool isFocused => true;
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        public static SystemLanguage systemLanguage => SystemLanguage.ChineseSimplified;
        public static string version { get; set; } = "1.0.0";
        public static string unityVersion => "stand-in";
        public static string identifier => "game.client";
        public static string bundleIdentifier => identifier;
        public static string productName => "Game";
        public static string companyName => "";
        public static string absoluteURL => "";
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; } = true;
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;

        /// <summary>Set by Quit(); the host stops its loop when it is true.</summary>
        public static bool isQuitting { get; private set; }
        public static void Quit() { isQuitting = true; }
        public static void Quit(int exitCode) { isQuitting = true; }
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
    }
}
