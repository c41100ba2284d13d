using System;
using SLua;

// Registers PlayerData with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_PlayerData : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(PlayerData));
    }
}
