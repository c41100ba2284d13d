using System;
using SLua;

// Registers UIRoot.Constraint with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIRoot_Constraint : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIRoot.Constraint));
    }
}
