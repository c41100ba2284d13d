using System;
using SLua;

// Registers UIDragDropContainer with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDragDropContainer : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDragDropContainer));
    }
}
