using System;
using SLua;

// Registers UIStorageSlot with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIStorageSlot : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIStorageSlot));
    }
}
