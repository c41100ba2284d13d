using System;
using SLua;

// Registers Tutorial5 with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_Tutorial5 : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(Tutorial5));
    }
}
