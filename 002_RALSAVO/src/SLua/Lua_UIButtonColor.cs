using System;
using SLua;

// Registers UIButtonColor with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIButtonColor : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIButtonColor));
    }
}
