using System;
using SLua;

// Registers BasePanel with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_BasePanel : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(BasePanel));
    }
}
