using System;
using SLua;

// Registers GenderPolicy with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_GenderPolicy : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(GenderPolicy));
    }
}
