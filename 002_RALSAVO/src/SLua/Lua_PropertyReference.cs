using System;
using SLua;

// Registers PropertyReference with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_PropertyReference : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(PropertyReference));
    }
}
