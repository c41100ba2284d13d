using System;
using SLua;

// Registers NetworkManager with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_NetworkManager : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(NetworkManager));
    }
}
