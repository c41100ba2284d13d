using System;
using SLua;

// Registers UnityEngine.Vector4 with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_Vector4 : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.Vector4));
    }
}
