using System;
using SLua;

// Registers UnityEngine.TextAsset with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_TextAsset : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.TextAsset));
    }
}
