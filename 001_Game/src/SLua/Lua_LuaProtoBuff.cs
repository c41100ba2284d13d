using System;
using SLua;

// Registers LuaProtoBuff with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_LuaProtoBuff : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(LuaProtoBuff));
    }
}
