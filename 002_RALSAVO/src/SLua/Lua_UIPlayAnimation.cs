using System;
using SLua;

// Registers UIPlayAnimation with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIPlayAnimation : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIPlayAnimation));
    }
}
