// Stands in for the Unity engine API (UnityEngine.Screen, Handheld, TouchScreenKeyboard, SystemInfo): a
// fixed-size screen, no on-screen keyboard, and this machine as the device.
namespace UnityEngine
{


    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier => System.Environment.MachineName;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
    }

    public static class Handheld
    {
        public static void Vibrate() { }
    }

    public class TouchScreenKeyboard
    {
        public static bool visible => false;
        public string text { get; set; } = "";
        public bool active { get; set; }
    }
}
