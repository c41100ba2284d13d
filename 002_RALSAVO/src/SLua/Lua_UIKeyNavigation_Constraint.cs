using System;
using SLua;

// Registers UIKeyNavigation.Constraint with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIKeyNavigation_Constraint : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIKeyNavigation.Constraint));
    }
}
