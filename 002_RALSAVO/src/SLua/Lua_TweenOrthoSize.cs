using System;
using SLua;

// Registers TweenOrthoSize with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenOrthoSize : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenOrthoSize));
    }
}
