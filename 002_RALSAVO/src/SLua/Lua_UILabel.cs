using System;
using SLua;

// Registers UILabel with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UILabel : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UILabel));
    }
}
