using System;
using SLua;

// Registers UICamera.Touch with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UICamera_Touch : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UICamera.Touch));
    }
}
