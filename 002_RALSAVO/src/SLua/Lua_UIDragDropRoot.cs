using System;
using SLua;

// Registers UIDragDropRoot with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDragDropRoot : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDragDropRoot));
    }
}
