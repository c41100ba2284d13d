using System;
using SLua;

// Registers PlayIdleAnimations with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_PlayIdleAnimations : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(PlayIdleAnimations));
    }
}
