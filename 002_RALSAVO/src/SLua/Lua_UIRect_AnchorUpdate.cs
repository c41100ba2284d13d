using System;
using SLua;

// Registers UIRect.AnchorUpdate with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIRect_AnchorUpdate : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIRect.AnchorUpdate));
    }
}
