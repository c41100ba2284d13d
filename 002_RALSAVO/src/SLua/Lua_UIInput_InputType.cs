using System;
using SLua;

// Registers UIInput.InputType with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIInput_InputType : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIInput.InputType));
    }
}
