using System;
using SLua;

// Registers UIScrollView.DragEffect with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIScrollView_DragEffect : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIScrollView.DragEffect));
    }
}
