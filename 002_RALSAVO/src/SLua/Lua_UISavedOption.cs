using System;
using SLua;

// Registers UISavedOption with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UISavedOption : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UISavedOption));
    }
}
