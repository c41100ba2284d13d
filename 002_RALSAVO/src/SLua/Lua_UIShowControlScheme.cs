using System;
using SLua;

// Registers UIShowControlScheme with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIShowControlScheme : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIShowControlScheme));
    }
}
