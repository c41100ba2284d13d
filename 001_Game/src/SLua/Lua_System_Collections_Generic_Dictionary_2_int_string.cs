using System;
using SLua;

// Registers System.Collections.Generic.Dictionary<int, string> with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_System_Collections_Generic_Dictionary_2_int_string : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(System.Collections.Generic.Dictionary<int, string>));
    }
}
