/*
 * Logs text prefixed with the current local time in round-trip "o" format.
 */
using System;

class NetDebugger
{
    public static void Log(string logtext)
    {
        sdolib.DebugerLog.Log(DateTime.Now.ToString("o") + logtext);
    }
}
