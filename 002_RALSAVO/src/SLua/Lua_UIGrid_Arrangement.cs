using System;
using SLua;

// Registers UIGrid.Arrangement with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIGrid_Arrangement : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIGrid.Arrangement));
    }
}
