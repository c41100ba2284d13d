using SLua;

/// <summary>
/// The encoded body of a server message, handed to Lua for its own decoding.
/// </summary>
[CustomLuaClass]
public class LuaProtoBuff
{
    public byte[] bytes;
}
