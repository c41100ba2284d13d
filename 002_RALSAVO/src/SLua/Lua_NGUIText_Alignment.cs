using System;
using SLua;

// Registers NGUIText.Alignment with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_NGUIText_Alignment : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(NGUIText.Alignment));
    }
}
