using System;
using SLua;

// Registers UIDragScrollView with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDragScrollView : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDragScrollView));
    }
}
