using System;
using SLua;

// Registers UIKeyBinding with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIKeyBinding : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIKeyBinding));
    }
}
