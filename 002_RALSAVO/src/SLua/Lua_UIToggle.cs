using System;
using SLua;

// Registers UIToggle with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIToggle : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIToggle));
    }
}
