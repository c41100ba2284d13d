using System;
using SLua;

// Registers UIButtonColor.State with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIButtonColor_State : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIButtonColor.State));
    }
}
