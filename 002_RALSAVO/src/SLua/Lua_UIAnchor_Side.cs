using System;
using SLua;

// Registers UIAnchor.Side with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIAnchor_Side : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIAnchor.Side));
    }
}
