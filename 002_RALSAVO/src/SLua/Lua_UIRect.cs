using System;
using SLua;

// Registers UIRect with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIRect : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIRect));
    }
}
