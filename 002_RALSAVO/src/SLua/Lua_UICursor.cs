using System;
using SLua;

// Registers UICursor with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UICursor : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UICursor));
    }
}
