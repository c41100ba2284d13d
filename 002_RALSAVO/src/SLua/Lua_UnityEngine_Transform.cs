using System;
using SLua;

// Registers UnityEngine.Transform with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_Transform : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.Transform));
    }
}
