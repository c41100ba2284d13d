using System;
using SLua;

// Registers ActiveAnimation with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_ActiveAnimation : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(ActiveAnimation));
    }
}
