using System;
using SLua;

// Registers OpenURLOnClick with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_OpenURLOnClick : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(OpenURLOnClick));
    }
}
