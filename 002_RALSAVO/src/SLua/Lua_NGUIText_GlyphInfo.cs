using System;
using SLua;

// Registers NGUIText.GlyphInfo with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_NGUIText_GlyphInfo : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(NGUIText.GlyphInfo));
    }
}
