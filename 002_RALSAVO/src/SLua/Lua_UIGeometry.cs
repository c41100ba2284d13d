using System;
using SLua;

// Registers UIGeometry with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIGeometry : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIGeometry));
    }
}
