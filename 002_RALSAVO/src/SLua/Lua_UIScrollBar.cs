using System;
using SLua;

// Registers UIScrollBar with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIScrollBar : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIScrollBar));
    }
}
