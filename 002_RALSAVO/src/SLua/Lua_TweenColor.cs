using System;
using SLua;

// Registers TweenColor with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenColor : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenColor));
    }
}
