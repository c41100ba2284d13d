using SLua;

/// <summary>
/// A server message as Lua sees it: its id, its encoded body and, when Lua decoded it, the name of
/// the message.
/// </summary>
[CustomLuaClass]
public class LuaNetMessage
{
    public LuaProtoBuff data = new LuaProtoBuff();

    public int messageid;

    public string message;
}
