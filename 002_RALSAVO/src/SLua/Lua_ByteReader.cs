using System;
using SLua;

// Registers ByteReader with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_ByteReader : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(ByteReader));
    }
}
