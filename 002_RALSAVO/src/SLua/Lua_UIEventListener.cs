using System;
using SLua;

// Registers UIEventListener with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIEventListener : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIEventListener));
    }
}
