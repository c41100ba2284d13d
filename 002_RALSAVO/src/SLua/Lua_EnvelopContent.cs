using System;
using SLua;

// Registers EnvelopContent with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_EnvelopContent : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(EnvelopContent));
    }
}
