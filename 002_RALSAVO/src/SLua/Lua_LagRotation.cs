using System;
using SLua;

// Registers LagRotation with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_LagRotation : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(LagRotation));
    }
}
