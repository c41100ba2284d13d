using System;
using SLua;

// Registers UnityEngine.Screen with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_Screen : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.Screen));
    }
}
