using System;
using SLua;

// Registers UIDragObject.DragEffect with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDragObject_DragEffect : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDragObject.DragEffect));
    }
}
