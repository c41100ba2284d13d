using System;
using SLua;

// Registers TweenHeight with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenHeight : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenHeight));
    }
}
