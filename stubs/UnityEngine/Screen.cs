// Stands in for the Unity engine API (UnityEngine.Screen, Handheld, TouchScreenKeyboard): a fixed-size
// screen and no on-screen keyboard.
namespace UnityEngine
{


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
