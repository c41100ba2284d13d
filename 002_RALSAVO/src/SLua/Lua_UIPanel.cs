using System;
using SLua;

// Registers UIPanel with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIPanel : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIPanel));
    }
}
