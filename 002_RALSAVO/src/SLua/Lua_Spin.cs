using System;
using SLua;

// Registers Spin with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_Spin : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(Spin));
    }
}
