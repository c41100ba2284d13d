using System;
using SLua;

// Registers UIEventTrigger with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIEventTrigger : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIEventTrigger));
    }
}
