using System;
using SLua;

// Registers BMSymbol with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_BMSymbol : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(BMSymbol));
    }
}
