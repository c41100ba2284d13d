using System;
using SLua;

// Registers SpringPanel with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_SpringPanel : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(SpringPanel));
    }
}
