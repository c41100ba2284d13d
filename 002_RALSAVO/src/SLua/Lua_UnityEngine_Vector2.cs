using System;
using SLua;

// Registers UnityEngine.Vector2 with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_Vector2 : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.Vector2));
    }
}
