using System;
using SLua;

// Registers UnityEngine.Color32 with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_Color32 : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.Color32));
    }
}
