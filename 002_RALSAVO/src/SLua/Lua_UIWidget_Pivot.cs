using System;
using SLua;

// Registers UIWidget.Pivot with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIWidget_Pivot : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIWidget.Pivot));
    }
}
