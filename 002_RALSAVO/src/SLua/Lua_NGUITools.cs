using System;
using SLua;

// Registers NGUITools with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_NGUITools : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(NGUITools));
    }
}
