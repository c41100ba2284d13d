/*
 * Lets Lua scripts read and write the UnityEngine.Color of an AnimatedColor component, registered
 * under a metatable whose parent type is MonoBehaviour.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_AnimatedColor : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_color(IntPtr l) {
		try {
			AnimatedColor self = (AnimatedColor)checkSelf(l);
			LuaObject.pushValue(l,self.color);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_color(IntPtr l) {
		try {
			AnimatedColor self = (AnimatedColor)checkSelf(l);
			UnityEngine.Color v;
			// The color comes from stack index 2, after the component at index 1; a value of the
			// wrong type throws and becomes a Lua error.
			checkType(l,2,out v);
			self.color = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"AnimatedColor");
		addMember(l,"color",get_color,set_color,true);
		createTypeMetatable(l,null, typeof(AnimatedColor),typeof(UnityEngine.MonoBehaviour));		
	}
}
