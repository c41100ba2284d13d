using System;
using SLua;

// Registers InvBaseItem.Slot with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_InvBaseItem_Slot : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(InvBaseItem.Slot));
    }
}
