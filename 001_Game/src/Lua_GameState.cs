/*
 * Registers GameState with Lua via SLua by adding each member name and its integer value to an
 * enum table named GameState.
 */
using UnityEngine;
using SLua;
using LuaInterface;

using System;




using Object = UnityEngine.Object;
using SLua;
public class Lua_GameState : SLua.LuaObject {

	static public void reg(IntPtr l) {
		getEnumTable(l,"GameState");
		addMember(l,(int)GameState.None,"None");
		addMember(l,(int)GameState.Login,"Login");
		addMember(l,(int)GameState.Register,"Register");
		addMember(l,(int)GameState.GamePlay,"GamePlay");
		addMember(l,(int)GameState.WorldMap,"WorldMap");
		addMember(l,(int)GameState.WaitingRoom,"WaitingRoom");
		addMember(l,(int)GameState.Palace,"Palace");
		// Pops that table once its seven members are added.
		LuaDLL.lua_pop(l, 1);
	}
}
