using System;
using SLua;

// Registers UIPopupList.Position with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIPopupList_Position : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIPopupList.Position));
    }
}
