using System;
using SLua;

// Registers EventDelegate with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_EventDelegate : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(EventDelegate));
    }
}
