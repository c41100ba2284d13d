using System;
using SLua;

// Registers TweenVolume with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TweenVolume : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TweenVolume));
    }
}
