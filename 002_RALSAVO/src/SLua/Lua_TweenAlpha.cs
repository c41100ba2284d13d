using System;
using SLua;

// Registers TweenAlpha with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenAlpha : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenAlpha));
    }
}
