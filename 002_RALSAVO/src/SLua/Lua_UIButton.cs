using System;
using SLua;

// Registers UIButton with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIButton : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIButton));
    }
}
