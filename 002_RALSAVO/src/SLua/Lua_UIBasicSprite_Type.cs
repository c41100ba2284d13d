using System;
using SLua;

// Registers UIBasicSprite.Type with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIBasicSprite_Type : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIBasicSprite.Type));
    }
}
