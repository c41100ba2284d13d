using System;
using SLua;

// Registers UICamera.ControlScheme with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UICamera_ControlScheme : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UICamera.ControlScheme));
    }
}
