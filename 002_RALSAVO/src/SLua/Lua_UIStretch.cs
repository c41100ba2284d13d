using System;
using SLua;

// Registers UIStretch with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIStretch : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIStretch));
    }
}
