using System;
using SLua;

// Registers UIButtonActivate with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIButtonActivate : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIButtonActivate));
    }
}
