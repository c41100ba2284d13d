using System;
using SLua;

// Registers UIKeyNavigation with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIKeyNavigation : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIKeyNavigation));
    }
}
