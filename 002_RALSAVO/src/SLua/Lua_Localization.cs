using System;
using SLua;

// Registers Localization with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_Localization : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(Localization));
    }
}
