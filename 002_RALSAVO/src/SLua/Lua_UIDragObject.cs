using System;
using SLua;

// Registers UIDragObject with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDragObject : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDragObject));
    }
}
