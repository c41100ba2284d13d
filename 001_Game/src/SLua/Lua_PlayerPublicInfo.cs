using System;
using SLua;

// Registers PlayerPublicInfo with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_PlayerPublicInfo : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(PlayerPublicInfo));
    }
}
