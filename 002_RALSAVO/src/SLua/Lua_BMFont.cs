using System;
using SLua;

// Registers BMFont with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_BMFont : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(BMFont));
    }
}
