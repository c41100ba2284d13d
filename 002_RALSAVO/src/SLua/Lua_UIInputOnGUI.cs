using System;
using SLua;

// Registers UIInputOnGUI with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIInputOnGUI : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIInputOnGUI));
    }
}
