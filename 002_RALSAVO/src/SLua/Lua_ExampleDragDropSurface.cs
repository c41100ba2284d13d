using System;
using SLua;

// Registers ExampleDragDropSurface with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_ExampleDragDropSurface : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(ExampleDragDropSurface));
    }
}
