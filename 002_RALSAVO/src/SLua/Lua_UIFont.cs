using System;
using SLua;

// Registers UIFont with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIFont : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIFont));
    }
}
