using System;
using SLua;

// Registers UIManager with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIManager : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIManager));
    }
}
