using System;
using SLua;

// Registers UIProgressBar.FillDirection with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIProgressBar_FillDirection : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIProgressBar.FillDirection));
    }
}
