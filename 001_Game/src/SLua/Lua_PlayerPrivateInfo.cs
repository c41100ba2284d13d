using System;
using SLua;

// Registers PlayerPrivateInfo with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_PlayerPrivateInfo : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(PlayerPrivateInfo));
    }
}
