using System;
using SLua;

// Registers ExampleDragDropItem with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_ExampleDragDropItem : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(ExampleDragDropItem));
    }
}
