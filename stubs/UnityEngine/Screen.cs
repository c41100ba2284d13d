// Stands in for the Unity engine API (UnityEngine.Screen, ScreenOrientation, SleepTimeout, Handheld,
// TouchScreenKeyboard, SystemInfo, QualitySettings): a fixed-size screen and device facts.
namespace UnityEngine
{
    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }
    public enum FullScreenMode { ExclusiveFullScreen = 0, FullScreenWindow = 1, MaximizedWindow = 2, Windowed = 3 }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static float dpi => 96f;
        public static bool fullScreen { get; set; }
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static Resolution currentResolution => new Resolution { width = width, height = height, refreshRate = 60 };
        public static Resolution[] resolutions => new[] { currentResolution };
        public static Rect safeArea => new Rect(0, 0, width, height);
        public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; fullScreen = fullscreen; }
        public static void SetResolution(int w, int h, bool fullscreen, int preferredRefreshRate) => SetResolution(w, h, fullscreen);
    }

    public static class Handheld
    {
        public static void Vibrate() { }
        public static void PlayFullScreenMovie(string path) { }
    }

    public class TouchScreenKeyboard
    {
        public static bool visible => false;
        public static bool isSupported => false;
        public static bool hideInput { get; set; }
        public string text { get; set; } = "";
        public bool active { get; set; }
        public bool done => true;
    }

    public enum DeviceType { Unknown = 0, Handheld = 1, Console = 2, Desktop = 3 }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier => "stand-in-device";
        public static string deviceModel => "PC";
        public static string deviceName => System.Environment.MachineName;
        public static DeviceType deviceType => DeviceType.Desktop;
        public static string operatingSystem => System.Runtime.InteropServices.RuntimeInformation.OSDescription;
        public static int systemMemorySize => 4096;
        public static int graphicsMemorySize => 1024;
        public static int processorCount => System.Environment.ProcessorCount;
        public static string processorType => "cpu";
        public static string graphicsDeviceName => "none";
        public static int graphicsShaderLevel => 30;
        public static bool supportsImageEffects => false;
        public static bool supportsRenderTextures => true;
        public static int maxTextureSize => 4096;
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
        public static int antiAliasing { get; set; }
        public static int pixelLightCount { get; set; }
        public static int masterTextureLimit { get; set; }
        public static float shadowDistance { get; set; }
        public static int GetQualityLevel() => s_Level;
        public static void SetQualityLevel(int index) { s_Level = index; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = index; }
        static int s_Level;
    }
}
