using System;
using SLua;

// Registers UITweener.Style with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UITweener_Style : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UITweener.Style));
    }
}
