using System;
using SLua;

// Registers the name Mission with Lua. The game class its generated wrapper bound is not in the
// repository (nothing in C# uses it), so its class table is empty: scripts find the name, and nil
// for its members.
public class Lua_Mission : LuaObject
{
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "Mission");
        createTypeMetatable(l, null, typeof(Lua_Mission));
    }
}
