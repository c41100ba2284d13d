using System;
using SLua;

// Registers NGUIMath with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_NGUIMath : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(NGUIMath));
    }
}
