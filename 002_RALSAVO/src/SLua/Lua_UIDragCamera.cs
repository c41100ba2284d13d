using System;
using SLua;

// Registers UIDragCamera with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDragCamera : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDragCamera));
    }
}
