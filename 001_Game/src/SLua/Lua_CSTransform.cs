using System;
using SLua;

// Registers CSTransform with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_CSTransform : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(CSTransform));
    }
}
