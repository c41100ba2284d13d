using System;
using SLua;

// Registers UIGrid with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIGrid : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIGrid));
    }
}
