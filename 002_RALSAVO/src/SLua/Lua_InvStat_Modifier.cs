using System;
using SLua;

// Registers InvStat.Modifier with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_InvStat_Modifier : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(InvStat.Modifier));
    }
}
