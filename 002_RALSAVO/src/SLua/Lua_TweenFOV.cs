using System;
using SLua;

// Registers TweenFOV with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenFOV : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenFOV));
    }
}
