using System;
using SLua;

// Registers UIKeyBinding.Modifier with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIKeyBinding_Modifier : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIKeyBinding.Modifier));
    }
}
