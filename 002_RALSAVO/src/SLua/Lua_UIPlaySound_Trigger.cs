using System;
using SLua;

// Registers UIPlaySound.Trigger with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIPlaySound_Trigger : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIPlaySound.Trigger));
    }
}
