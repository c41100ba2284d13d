using System;
using SLua;

// Registers EventDelegate.Parameter with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_EventDelegate_Parameter : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(EventDelegate.Parameter));
    }
}
