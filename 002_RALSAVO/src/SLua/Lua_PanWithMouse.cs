using System;
using SLua;

// Registers PanWithMouse with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_PanWithMouse : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(PanWithMouse));
    }
}
