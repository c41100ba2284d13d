using System;
using SLua;

// Registers ChatInput with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_ChatInput : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(ChatInput));
    }
}
