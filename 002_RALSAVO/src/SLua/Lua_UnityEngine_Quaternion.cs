using System;
using SLua;

// Registers UnityEngine.Quaternion with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_Quaternion : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.Quaternion));
    }
}
