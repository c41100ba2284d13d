using System;
using SLua;

// Registers UIAnchor with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIAnchor : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIAnchor));
    }
}
