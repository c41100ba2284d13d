using System;
using SLua;

// Registers OSUGuideKeyType with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_OSUGuideKeyType : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(OSUGuideKeyType));
    }
}
