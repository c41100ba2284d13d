using System;
using SLua;

// Registers UnityEngine.Hash128 with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_Hash128 : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.Hash128));
    }
}
