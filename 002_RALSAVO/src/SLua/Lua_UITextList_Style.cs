using System;
using SLua;

// Registers UITextList.Style with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UITextList_Style : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UITextList.Style));
    }
}
