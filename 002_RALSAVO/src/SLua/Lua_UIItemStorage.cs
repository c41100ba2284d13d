using System;
using SLua;

// Registers UIItemStorage with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIItemStorage : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIItemStorage));
    }
}
