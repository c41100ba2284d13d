using System;
using SLua;

// Registers UIBasicSprite.FillDirection with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIBasicSprite_FillDirection : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIBasicSprite.FillDirection));
    }
}
