using System;
using SLua;

// Registers System.Collections.Generic.List<int> with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_System_Collections_Generic_List_1_int : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(System.Collections.Generic.List<int>));
    }
}
