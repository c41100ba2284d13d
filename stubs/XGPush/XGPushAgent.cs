// Stands in for the Tencent XG push SDK: XGPushAgent. A push service is not rebuilt: the agent
// holds whether it was set up, registered and in debug mode; no notification ever arrives.
public static class XGPushAgent
{
    static bool initialized, registered, debug;

    public static void init() { initialized = true; }
    public static void register() { registered = initialized; }
    public static void enableDebug(bool enable) { debug = enable; }
}
