using System;
using SLua;

// Registers TweenTransform with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenTransform : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenTransform));
    }
}
