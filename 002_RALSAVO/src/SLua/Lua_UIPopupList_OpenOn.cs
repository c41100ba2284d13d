using System;
using SLua;

// Registers UIPopupList.OpenOn with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIPopupList_OpenOn : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIPopupList.OpenOn));
    }
}
