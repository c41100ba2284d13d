using System;
using SLua;

// Registers UIForwardEvents with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIForwardEvents : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIForwardEvents));
    }
}
