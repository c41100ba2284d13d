using System;
using SLua;

// Registers Story with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_Story : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(Story));
    }
}
