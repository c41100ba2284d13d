using System;
using SLua;

// Registers GameUtils with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_GameUtils : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(GameUtils));
    }
}
