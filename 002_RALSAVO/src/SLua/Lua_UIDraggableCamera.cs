using System;
using SLua;

// Registers UIDraggableCamera with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDraggableCamera : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDraggableCamera));
    }
}
