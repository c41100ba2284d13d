using System;
using SLua;

// Registers DelayDestroy with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_DelayDestroy : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(DelayDestroy));
    }
}
