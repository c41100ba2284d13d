using System;
using SLua;

// Registers UIButtonScale with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIButtonScale : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIButtonScale));
    }
}
