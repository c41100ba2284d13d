using System;
using SLua;

// Registers TweenPosition with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenPosition : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenPosition));
    }
}
