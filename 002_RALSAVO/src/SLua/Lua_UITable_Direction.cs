using System;
using SLua;

// Registers UITable.Direction with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UITable_Direction : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UITable.Direction));
    }
}
