using System;
using SLua;

// Registers UILabel.Effect with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UILabel_Effect : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UILabel.Effect));
    }
}
