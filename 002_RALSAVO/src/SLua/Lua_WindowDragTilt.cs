using System;
using SLua;

// Registers WindowDragTilt with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_WindowDragTilt : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(WindowDragTilt));
    }
}
