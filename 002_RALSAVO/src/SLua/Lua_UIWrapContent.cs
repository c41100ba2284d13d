using System;
using SLua;

// Registers UIWrapContent with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIWrapContent : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIWrapContent));
    }
}
