using UnityEngine;

namespace sdolib
{
    /// <summary>
    /// The game's log: each call goes to the engine's Debug log.
    /// </summary>
    public static class DebugerLog
    {
        /// <summary>
        /// How loudly an error is told: None logs it as a plain line, Normal and Red as an error.
        /// </summary>
        public enum ErrorLevel
        {
            None,
            Normal,
            Red,
        }

        public static void Log(object message)
        {
            Debug.Log(message);
        }

        public static void LogWarning(object message)
        {
            Debug.LogWarning(message);
        }

        public static void LogError(object message, ErrorLevel level = ErrorLevel.Normal)
        {
            if (level == ErrorLevel.None)
            {
                Debug.Log(message);
                return;
            }
            Debug.LogError(message);
        }
    }
}
