using System;
using SLua;

// Registers UISnapshotPoint with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_UISnapshotPoint : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(UISnapshotPoint));
    }
}
