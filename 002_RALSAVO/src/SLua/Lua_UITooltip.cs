using System;
using SLua;

// Registers UITooltip with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UITooltip : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UITooltip));
    }
}
