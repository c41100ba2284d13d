using System;
using SLua;

// Registers MusicTime with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_MusicTime : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(MusicTime));
    }
}
