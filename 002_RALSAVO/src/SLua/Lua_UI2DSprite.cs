using System;
using SLua;

// Registers UI2DSprite with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UI2DSprite : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UI2DSprite));
    }
}
