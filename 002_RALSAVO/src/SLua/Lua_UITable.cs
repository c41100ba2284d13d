using System;
using SLua;

// Registers UITable with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UITable : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UITable));
    }
}
