using System;
using SLua;

// Registers UIScrollView with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIScrollView : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIScrollView));
    }
}
