using System;
using SLua;

// Registers UISliderColors with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UISliderColors : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UISliderColors));
    }
}
