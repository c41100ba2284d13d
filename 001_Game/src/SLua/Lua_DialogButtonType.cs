using System;
using SLua;

// Registers DialogButtonType with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_DialogButtonType : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(DialogButtonType));
    }
}
