using System;
using SLua;

// Registers UITable.Sorting with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UITable_Sorting : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UITable.Sorting), "UITable.Sorting");
    }
}
