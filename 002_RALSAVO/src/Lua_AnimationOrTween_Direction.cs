/*
 * Publishes the three AnimationOrTween.Direction values to Lua as a table mapping each name to its
 * integer, then pops that table from the stack.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_AnimationOrTween_Direction : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnimationOrTween.Direction");
		addMember(l,(int)AnimationOrTween.Direction.Reverse,"Reverse");
		addMember(l,(int)AnimationOrTween.Direction.Toggle,"Toggle");
		addMember(l,(int)AnimationOrTween.Direction.Forward,"Forward");
		LuaDLL.lua_pop(l, 1);
	}
}
