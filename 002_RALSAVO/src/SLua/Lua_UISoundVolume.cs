using System;
using SLua;

// Registers UISoundVolume with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UISoundVolume : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UISoundVolume));
    }
}
