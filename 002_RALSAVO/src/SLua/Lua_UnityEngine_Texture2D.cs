using System;
using SLua;

// Registers UnityEngine.Texture2D with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_Texture2D : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.Texture2D));
    }
}
