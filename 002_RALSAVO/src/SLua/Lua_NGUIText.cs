using System;
using SLua;

// Registers NGUIText with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_NGUIText : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(NGUIText));
    }
}
