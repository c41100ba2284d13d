using System;
using SLua;

// Registers UnityEngine.PlayerPrefs with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_PlayerPrefs : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.PlayerPrefs));
    }
}
