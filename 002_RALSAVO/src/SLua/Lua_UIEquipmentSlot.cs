using System;
using SLua;

// Registers UIEquipmentSlot with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIEquipmentSlot : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIEquipmentSlot));
    }
}
