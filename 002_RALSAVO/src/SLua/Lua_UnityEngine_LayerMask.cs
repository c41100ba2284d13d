using System;
using SLua;

// Registers UnityEngine.LayerMask with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UnityEngine_LayerMask : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UnityEngine.LayerMask));
    }
}
