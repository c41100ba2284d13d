using System;
using SLua;

// Registers UIPlayTween with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIPlayTween : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIPlayTween));
    }
}
