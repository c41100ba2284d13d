using System;
using SLua;

// Registers SpinWithMouse with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_SpinWithMouse : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(SpinWithMouse));
    }
}
