using System;
using SLua;

// Registers UISprite with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UISprite : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UISprite));
    }
}
