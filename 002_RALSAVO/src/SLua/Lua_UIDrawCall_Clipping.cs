using System;
using SLua;

// Registers UIDrawCall.Clipping with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIDrawCall_Clipping : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIDrawCall.Clipping));
    }
}
