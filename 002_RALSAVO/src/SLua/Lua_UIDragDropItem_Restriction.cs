using System;
using SLua;

// Registers UIDragDropItem.Restriction with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDragDropItem_Restriction : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDragDropItem.Restriction));
    }
}
