using System;
using SLua;

// Registers UIProgressBar with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIProgressBar : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIProgressBar));
    }
}
