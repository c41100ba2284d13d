using System;
using SLua;

// Registers UIButtonMessage.Trigger with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIButtonMessage_Trigger : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIButtonMessage.Trigger));
    }
}
