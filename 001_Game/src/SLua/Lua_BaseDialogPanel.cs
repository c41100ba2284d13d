using System;
using SLua;

// Registers BaseDialogPanel with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_BaseDialogPanel : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(BaseDialogPanel));
    }
}
