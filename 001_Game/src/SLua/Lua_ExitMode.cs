using System;
using SLua;

// Registers the name ExitMode with Lua. The game class its generated wrapper bound is not in the
// repository (nothing in C# uses it), so its class table is empty: scripts find the name, and nil
// for its members.
public class Lua_ExitMode : LuaObject
{
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "ExitMode");
        createTypeMetatable(l, null, typeof(Lua_ExitMode));
    }
}
