using System;
using SLua;

// Registers InvEquipment with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_InvEquipment : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(InvEquipment));
    }
}
