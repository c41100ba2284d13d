using System;
using SLua;

// Registers UIRect.AnchorPoint with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIRect_AnchorPoint : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIRect.AnchorPoint));
    }
}
