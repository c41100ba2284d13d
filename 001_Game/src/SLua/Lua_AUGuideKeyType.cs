using System;
using SLua;

// Registers AUGuideKeyType with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_AUGuideKeyType : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(AUGuideKeyType));
    }
}
