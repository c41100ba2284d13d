using System;
using SLua;

// Registers UIAtlas with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIAtlas : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIAtlas));
    }
}
