using System;
using SLua;

// Registers AnimationOrTween.EnableCondition with Lua; its generated wrapper is not here, so reflection binds its members.
public class Lua_AnimationOrTween_EnableCondition : LuaObject
{
    static public void reg(IntPtr l)
    {
        reflect(l, typeof(AnimationOrTween.EnableCondition));
    }
}
