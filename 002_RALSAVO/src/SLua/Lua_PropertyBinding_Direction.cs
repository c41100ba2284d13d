using System;
using SLua;

// Registers PropertyBinding.Direction with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_PropertyBinding_Direction : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(PropertyBinding.Direction));
    }
}
