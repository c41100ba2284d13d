using System;
using SLua;

// Registers UIButtonRotation with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIButtonRotation : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIButtonRotation));
    }
}
