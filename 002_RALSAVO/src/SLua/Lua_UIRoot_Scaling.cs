using System;
using SLua;

// Registers UIRoot.Scaling with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIRoot_Scaling : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIRoot.Scaling));
    }
}
