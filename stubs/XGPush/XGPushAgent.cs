// Stands in for the Tencent XG push SDK: XGPushAgent. A push service is not rebuilt: the agent
// holds whether it was set up, registered and in debug mode; no notification ever arrives.
public static class XGPushAgent
{
    public static bool Initialized { get; private set; }
    public static bool Registered { get; private set; }
    public static bool DebugEnabled { get; private set; }

    public static void init() { Initialized = true; }
    public static void register() { Registered = true; }
    public static void enableDebug(bool enable) { DebugEnabled = enable; }
}
