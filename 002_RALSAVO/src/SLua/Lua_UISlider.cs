using System;
using SLua;

// Registers UISlider with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UISlider : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UISlider));
    }
}
