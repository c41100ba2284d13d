using System;
using SLua;

// Registers UIScrollView.ShowCondition with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIScrollView_ShowCondition : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIScrollView.ShowCondition));
    }
}
