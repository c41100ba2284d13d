using System;
using SLua;

// Registers UIItemSlot with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIItemSlot : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIItemSlot));
    }
}
