using System;
using SLua;

// Registers InvGameItem.Quality with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_InvGameItem_Quality : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(InvGameItem.Quality));
    }
}
