using System;
using SLua;

// Registers TweenScale with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenScale : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenScale));
    }
}
