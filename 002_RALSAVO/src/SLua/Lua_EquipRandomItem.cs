using System;
using SLua;

// Registers EquipRandomItem with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_EquipRandomItem : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(EquipRandomItem));
    }
}
