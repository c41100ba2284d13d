using System;
using SLua;

// Registers UIPanel.RenderQueue with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UIPanel_RenderQueue : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UIPanel.RenderQueue));
    }
}
