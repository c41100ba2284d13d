using System;
using SLua;

// Registers UIKeyBinding.Action with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIKeyBinding_Action : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIKeyBinding.Action));
    }
}
