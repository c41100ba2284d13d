using System;
using SLua;

// Registers SetColorPickerColor with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_SetColorPickerColor : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(SetColorPickerColor));
    }
}
