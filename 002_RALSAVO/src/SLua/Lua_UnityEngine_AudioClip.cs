using System;
using SLua;

// Registers UnityEngine.AudioClip with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_AudioClip : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.AudioClip));
    }
}
