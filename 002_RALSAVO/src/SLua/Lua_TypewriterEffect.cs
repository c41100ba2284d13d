using System;
using SLua;

// Registers TypewriterEffect with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_TypewriterEffect : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(TypewriterEffect));
    }
}
