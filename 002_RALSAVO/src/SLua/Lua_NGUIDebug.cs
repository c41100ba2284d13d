using System;
using SLua;

// Registers NGUIDebug with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_NGUIDebug : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(NGUIDebug));
    }
}
