using System;
using SLua;

// Registers UnityEngine.WaitForSeconds with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_WaitForSeconds : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.WaitForSeconds));
    }
}
