using System;
using SLua;

// Registers UIButtonKeys with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIButtonKeys : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIButtonKeys));
    }
}
