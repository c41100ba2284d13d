/*
 * Exposes GamePlayMode to Lua through SLua as a table that maps each member name to its integer
 * value, so Lua sees PK as 4.
 */
using UnityEngine;
using SLua;
using LuaInterface;

using System;




using Object = UnityEngine.Object;
using SLua;
public class Lua_GamePlayMode : SLua.LuaObject {

	static public void reg(IntPtr l) {
		getEnumTable(l,"GamePlayMode");
		addMember(l,(int)GamePlayMode.None,"None");
		addMember(l,(int)GamePlayMode.Normal,"Normal");
		addMember(l,(int)GamePlayMode.PK,"PK");
		addMember(l,(int)GamePlayMode.Team,"Team");
		addMember(l,(int)GamePlayMode.Tour,"Tour");
		addMember(l,(int)GamePlayMode.Suvive,"Suvive");
		// Removes the enum table from the Lua stack once all members are added.
		LuaDLL.lua_pop(l, 1);
	}
}
