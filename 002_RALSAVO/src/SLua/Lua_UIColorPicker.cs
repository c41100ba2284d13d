using System;
using SLua;

// Registers UIColorPicker with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIColorPicker : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIColorPicker));
    }
}
