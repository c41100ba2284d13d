using System;
using SLua;

// Registers PropertyBinding with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_PropertyBinding : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(PropertyBinding));
    }
}
