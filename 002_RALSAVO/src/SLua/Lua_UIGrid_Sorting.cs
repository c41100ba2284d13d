using System;
using SLua;

// Registers UIGrid.Sorting with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIGrid_Sorting : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIGrid.Sorting), "UIGrid.Sorting");
    }
}
