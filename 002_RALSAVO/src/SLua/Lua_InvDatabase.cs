using System;
using SLua;

// Registers InvDatabase with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_InvDatabase : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(InvDatabase));
    }
}
