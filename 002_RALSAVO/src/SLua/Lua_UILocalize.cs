using System;
using SLua;

// Registers UILocalize with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UILocalize : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UILocalize));
    }
}
