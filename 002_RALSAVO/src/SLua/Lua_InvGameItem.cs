using System;
using SLua;

// Registers InvGameItem with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_InvGameItem : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(InvGameItem));
    }
}
