using System;
using SLua;

// Registers UnityEngine.SendMessageOptions with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_SendMessageOptions : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.SendMessageOptions));
    }
}
