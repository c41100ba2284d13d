using System;
using SLua;

// Registers LuaOutputInterface with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_LuaOutputInterface : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(LuaOutputInterface));
    }
}
