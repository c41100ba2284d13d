using System;
using SLua;

// Registers LookAtTarget with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_LookAtTarget : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(LookAtTarget));
    }
}
