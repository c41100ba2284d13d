using System;
using SLua;

// Registers UICamera with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UICamera : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UICamera));
    }
}
