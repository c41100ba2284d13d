using System;

namespace sdolib
{
    /// <summary>
    /// The game's log: each call is written to the console.
    /// </summary>
    public static class DebugerLog
    {
        /// <summary>
        /// How loudly an error is told: None writes it as a plain line, Normal and Red as an error.
        /// </summary>
        public enum ErrorLevel
        {
            None,
            Normal,
            Red,
        }

        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message, ErrorLevel level = ErrorLevel.Normal)
        {
            if (level == ErrorLevel.None)
            {
                Console.WriteLine(message);
                return;
            }
            Console.Error.WriteLine("Error: " + message);
        }
    }
}
