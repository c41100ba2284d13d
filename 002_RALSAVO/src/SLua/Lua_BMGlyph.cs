using System;
using SLua;

// Registers BMGlyph with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_BMGlyph : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(BMGlyph));
    }
}
