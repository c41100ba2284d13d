using System;
using SLua;

// Registers AnimatedWidget with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_AnimatedWidget : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(AnimatedWidget));
    }
}
