// Stands in for the Unity engine API (UnityEngine.Time): game time, advanced by the player loop (EngineLoop) in fixed steps.
namespace UnityEngine
{
    public static class Time
    {
        internal static float s_Time, s_DeltaTime, s_Unscaled, s_UnscaledDelta, s_LevelLoad, s_TimeScale = 1f;
        internal static int s_FrameCount;

        public static float time => s_Time;
        public static float deltaTime => s_DeltaTime;
        /// <summary>
        /// Always equal to deltaTime; Unity smooths it over recent frames.
        /// </summary>
        public static float smoothDeltaTime => s_DeltaTime;
        public static float unscaledTime => s_Unscaled;
        public static float unscaledDeltaTime => s_UnscaledDelta;
        /// <summary>
        /// Follows the loop's fixed steps, not wall-clock time as in Unity.
        /// </summary>
        public static float realtimeSinceStartup => s_Unscaled;
        public static int frameCount => s_FrameCount;
        public static float timeScale { get => s_TimeScale; set => s_TimeScale = value < 0f ? 0f : value; }

        internal static void Advance(float step)
        {
            s_FrameCount++;
            s_UnscaledDelta = step;
            s_Unscaled += step;
            s_DeltaTime = step * s_TimeScale;
            s_Time += s_DeltaTime;
        }

        internal static void Reset()
        {
            s_Time = s_DeltaTime = s_Unscaled = s_UnscaledDelta = s_LevelLoad = 0f;
            s_TimeScale = 1f;
            s_FrameCount = 0;
        }
    }
}
