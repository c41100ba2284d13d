using System;
using SLua;

// Registers LagPosition with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_LagPosition : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(LagPosition));
    }
}
