using System;
using SLua;

// Registers UnityEngine.Vector3 with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_Vector3 : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.Vector3));
    }
}
