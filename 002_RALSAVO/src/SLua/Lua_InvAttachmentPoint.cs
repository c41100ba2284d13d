using System;
using SLua;

// Registers InvAttachmentPoint with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_InvAttachmentPoint : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(InvAttachmentPoint));
    }
}
