using System;
using SLua;

// Registers EquipItems with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_EquipItems : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(EquipItems));
    }
}
