// Stands in for the Unity engine API (UnityEngine.Input, Touch, TouchPhase, KeyCode, LocationService,
// LocationServiceStatus, LocationInfo): there is no device here. A key is down only when the player
// (host/) presses it with Input.Press: down for the next frame, up the frame after; a finger is on the
// screen only when the player touches it with Input.Tap: one touch that begins in the next frame and
// is gone the frame after, or stays there (Stationary) as long as Input.Hold asks; no mouse button is
// down and the location service is stopped.
using System;

namespace UnityEngine
{
    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2 }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode
    {
        None = 0, Space = 32,         A = 97, H = 104, K = 107, L = 108, S = 115,         RightArrow = 275, LeftArrow = 276, F9 = 290, F10 = 291    }

    public enum LocationServiceStatus { Stopped = 0, Running = 2, Failed = 3 }

    public struct LocationInfo
    {
        public float latitude { get; set; }
        public float longitude { get; set; }
        public double timestamp { get; set; }
    }

    public class LocationService
    {
        public bool isEnabledByUser => false;
        public LocationServiceStatus status { get; private set; } = LocationServiceStatus.Stopped;
        public LocationInfo lastData => new LocationInfo();
        public void Start() { status = LocationServiceStatus.Failed; }
        public void Start(float desiredAccuracyInMeters) => Start();
        public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters) => Start();
        public void Stop() { status = LocationServiceStatus.Stopped; }
    }

    public static class Input
    {
        static readonly LocationService s_Location = new LocationService();

        public static Vector3 mousePosition { get; set; }
        public static Vector3 acceleration => Vector3.zero;
        public static int touchCount => Time.frameCount == s_TouchFrame || s_TouchFrame >= 0 && Time.frameCount > s_TouchFrame && Time.time < s_TouchUntil ? 1 : 0;
        public static LocationService location => s_Location;

        static KeyCode s_Pressed;
        static int s_DownFrame = -1;

        static Touch s_Touch;
        static int s_TouchFrame = -1;
        static float s_TouchUntil;

        public static Touch GetTouch(int index) => index == 0 && touchCount == 1 ? new Touch { position = s_Touch.position, phase = Time.frameCount == s_TouchFrame ? TouchPhase.Began : TouchPhase.Stationary } : throw new ArgumentException("Index out of bounds.");

        /// <summary>The player touches the screen at that pixel: one touch begins there during the next frame.</summary>
        public static void Tap(Vector2 position) => Hold(position, 0f);

        /// <summary>The player touches the screen at that pixel and keeps the finger there for that many seconds from now.</summary>
        public static void Hold(Vector2 position, float seconds)
        {
            s_Touch = new Touch { position = position, phase = TouchPhase.Began };
            s_TouchFrame = Time.frameCount + 1;
            s_TouchUntil = Time.time + seconds;
        }
        // No key or finger of an earlier run stays down.
        internal static void Reset()
        {
            s_DownFrame = -1;
            s_TouchFrame = -1;
        }
        public static bool GetKeyDown(KeyCode key) => key != KeyCode.None && key == Current(0);
        public static bool GetKeyDown(string name) => false;
        public static bool GetKeyUp(KeyCode key) => key != KeyCode.None && key == Current(1);
        public static bool GetKeyUp(string name) => false;

        /// <summary>The player presses a key: it is down during the next frame and up in the one after.</summary>
        public static void Press(KeyCode key)
        {
            s_Pressed = key;
            s_DownFrame = Time.frameCount + 1;
        }

        // The key that is down (after 0 frames) or up (after 1) in this frame.
        static KeyCode Current(int after)
        {
            return s_DownFrame >= 0 && Time.frameCount == s_DownFrame + after ? s_Pressed : KeyCode.None;
        }
        public static bool GetMouseButton(int button) => false;
        public static bool GetMouseButtonDown(int button) => false;
        public static bool GetMouseButtonUp(int button) => false;
        public static float GetAxis(string axisName) => 0f;
    }
}
