using System;
using SLua;

// Registers UISpriteData with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UISpriteData : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UISpriteData));
    }
}
