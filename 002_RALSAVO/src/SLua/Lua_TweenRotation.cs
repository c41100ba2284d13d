using System;
using SLua;

// Registers TweenRotation with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenRotation : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenRotation));
    }
}
