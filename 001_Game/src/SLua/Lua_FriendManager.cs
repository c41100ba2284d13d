using System;
using SLua;

// Registers FriendManager with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_FriendManager : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(FriendManager));
    }
}
