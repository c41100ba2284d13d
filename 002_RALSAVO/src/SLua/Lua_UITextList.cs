using System;
using SLua;

// Registers UITextList with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UITextList : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UITextList));
    }
}
