using System;
using SLua;

// Registers UIDragResize with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDragResize : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDragResize));
    }
}
