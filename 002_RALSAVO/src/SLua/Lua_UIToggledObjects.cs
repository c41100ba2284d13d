using System;
using SLua;

// Registers UIToggledObjects with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIToggledObjects : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIToggledObjects));
    }
}
