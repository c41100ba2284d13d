using System;
using SLua;

// Registers UnityEngine.MonoBehaviour with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_MonoBehaviour : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.MonoBehaviour));
    }
}
