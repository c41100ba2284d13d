using System;
using SLua;

// Registers UIButtonMessage with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIButtonMessage : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIButtonMessage));
    }
}
