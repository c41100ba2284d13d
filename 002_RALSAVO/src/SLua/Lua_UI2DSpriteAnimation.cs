using System;
using SLua;

// Registers UI2DSpriteAnimation with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UI2DSpriteAnimation : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UI2DSpriteAnimation));
    }
}
