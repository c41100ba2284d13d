using System;
using SLua;

// Registers PropertyBinding.UpdateCondition with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_PropertyBinding_UpdateCondition : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(PropertyBinding.UpdateCondition));
    }
}
