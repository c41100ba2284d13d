using System;
using SLua;

// Registers RealTime with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_RealTime : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(RealTime));
    }
}
