using System;
using SLua;

// Registers UIInput.KeyboardType with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIInput_KeyboardType : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIInput.KeyboardType));
    }
}
