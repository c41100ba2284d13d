using System;
using SLua;

// Registers UICamera.EventType with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UICamera_EventType : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UICamera.EventType));
    }
}
