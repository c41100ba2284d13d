using System;
using SLua;

// Registers UITexture with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UITexture : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UITexture));
    }
}
