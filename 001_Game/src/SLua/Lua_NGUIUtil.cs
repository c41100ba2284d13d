using System;
using SLua;

// Registers NGUIUtil with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_NGUIUtil : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(NGUIUtil));
    }
}
