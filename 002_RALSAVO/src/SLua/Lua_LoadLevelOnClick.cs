using System;
using SLua;

// Registers LoadLevelOnClick with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_LoadLevelOnClick : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(LoadLevelOnClick));
    }
}
