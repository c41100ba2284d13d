using System;
using SLua;

// Registers UISpriteAnimation with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UISpriteAnimation : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UISpriteAnimation));
    }
}
