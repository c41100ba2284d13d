/*
 * Debugger declarations: a completion callback, the console docking side, default tab identifiers,
 * a version string constant and a visibility-change callback.
 */
namespace SRDebugger
{
    public delegate void ActionCompleteCallback(bool success);

    public enum ConsoleAlignment
    {
        Top = 0,
        Bottom = 1
    }

    public enum DefaultTabs
    {
        SystemInformation = 0,
        Options = 1,
        Console = 2,
        Profiler = 3,
        BugReporter = 4
    }

    public static class VersionInfo
    {
        public const string Version = "1.6.2";
    }

    public delegate void VisibilityChangedDelegate(bool isVisible);
}
