using System;
using SLua;

// Registers UIWidgetContainer with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIWidgetContainer : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIWidgetContainer));
    }
}
