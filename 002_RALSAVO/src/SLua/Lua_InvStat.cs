using System;
using SLua;

// Registers InvStat with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_InvStat : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(InvStat));
    }
}
