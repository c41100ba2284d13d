using System;
using SLua;

// Registers UIPopupList with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIPopupList : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIPopupList));
    }
}
