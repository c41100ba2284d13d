using System;
using SLua;

// Registers UIScrollView.Movement with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIScrollView_Movement : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIScrollView.Movement));
    }
}
