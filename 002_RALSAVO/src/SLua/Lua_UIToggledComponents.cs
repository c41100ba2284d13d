using System;
using SLua;

// Registers UIToggledComponents with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIToggledComponents : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIToggledComponents));
    }
}
