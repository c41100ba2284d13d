using System;
using SLua;

// Registers WindowAutoYaw with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_WindowAutoYaw : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(WindowAutoYaw));
    }
}
