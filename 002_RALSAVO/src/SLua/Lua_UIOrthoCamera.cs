using System;
using SLua;

// Registers UIOrthoCamera with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIOrthoCamera : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIOrthoCamera));
    }
}
