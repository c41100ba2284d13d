using System;
using SLua;

// Registers UICenterOnClick with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UICenterOnClick : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UICenterOnClick));
    }
}
