using System;
using SLua;

// Registers UIButtonOffset with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIButtonOffset : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIButtonOffset));
    }
}
