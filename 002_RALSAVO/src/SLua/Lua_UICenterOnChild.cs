using System;
using SLua;

// Registers UICenterOnChild with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UICenterOnChild : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UICenterOnChild));
    }
}
