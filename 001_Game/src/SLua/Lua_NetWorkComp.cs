using System;
using SLua;

// Registers NetWorkComp with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_NetWorkComp : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(NetWorkComp));
    }
}
