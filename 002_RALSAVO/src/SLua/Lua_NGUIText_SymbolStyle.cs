using System;
using SLua;

// Registers NGUIText.SymbolStyle with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_NGUIText_SymbolStyle : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(NGUIText.SymbolStyle));
    }
}
