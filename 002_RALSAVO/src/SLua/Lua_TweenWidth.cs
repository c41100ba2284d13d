using System;
using SLua;

// Registers TweenWidth with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenWidth : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenWidth));
    }
}
