using System;
using SLua;

// Registers UIInput.Validation with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIInput_Validation : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIInput.Validation));
    }
}
