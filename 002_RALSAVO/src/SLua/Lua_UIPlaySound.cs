using System;
using SLua;

// Registers UIPlaySound with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIPlaySound : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIPlaySound));
    }
}
