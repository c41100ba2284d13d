using System;
using SLua;

// Registers UIWidget with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIWidget : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIWidget));
    }
}
