using System;
using SLua;

// Registers UIImageButton with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIImageButton : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIImageButton));
    }
}
