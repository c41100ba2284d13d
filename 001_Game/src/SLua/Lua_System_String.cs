using System;
using SLua;

// Registers System.String with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_System_String : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(System.String));
    }
}
