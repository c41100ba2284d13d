/*
 * Publishes the three AnimationOrTween.DisableCondition values to Lua by name, each with its
 * integer value.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_AnimationOrTween_DisableCondition : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnimationOrTween.DisableCondition");
		addMember(l,(int)AnimationOrTween.DisableCondition.DisableAfterReverse,"DisableAfterReverse");
		addMember(l,(int)AnimationOrTween.DisableCondition.DoNotDisable,"DoNotDisable");
		addMember(l,(int)AnimationOrTween.DisableCondition.DisableAfterForward,"DisableAfterForward");
		// Pops the enum table so the Lua stack is left as reg found it.
		LuaDLL.lua_pop(l, 1);
	}
}
