using System;
using SLua;

// Registers Follow with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_Follow : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(Follow));
    }
}
