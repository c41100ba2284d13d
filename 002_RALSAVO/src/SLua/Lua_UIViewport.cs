using System;
using SLua;

// Registers UIViewport with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIViewport : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIViewport));
    }
}
