using System;
using SLua;

// Registers LanguageSelection with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_LanguageSelection : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(LanguageSelection));
    }
}
