using System;
using SLua;

// Registers InvBaseItem with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_InvBaseItem : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(InvBaseItem));
    }
}
