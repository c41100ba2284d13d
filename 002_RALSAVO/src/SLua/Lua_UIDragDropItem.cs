using System;
using SLua;

// Registers UIDragDropItem with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDragDropItem : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDragDropItem));
    }
}
