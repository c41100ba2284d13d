using System;
using SLua;

// Registers InvStat.Identifier with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_InvStat_Identifier : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(InvStat.Identifier));
    }
}
