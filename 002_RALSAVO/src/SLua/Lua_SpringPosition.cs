using System;
using SLua;

// Registers SpringPosition with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_SpringPosition : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(SpringPosition));
    }
}
