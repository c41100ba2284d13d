using System;
using SLua;

// Registers DownloadTexture with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_DownloadTexture : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(DownloadTexture));
    }
}
