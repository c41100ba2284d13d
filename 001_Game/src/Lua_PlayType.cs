/*
 * Registers the PlayType enumeration with Lua as a table of nine names with values 0 to 8, then
 * pops one value so the Lua stack ends as it began.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
public class Lua_PlayType : LuaObject
{
	public Lua_PlayType ()
	{
	}

	public static void reg (System.IntPtr l)
	{
		LuaObject.getEnumTable (l,"PlayType");
		LuaObject.addMember (l, 0, "None");
		LuaObject.addMember (l, 1, "LoveBeat");
		LuaObject.addMember (l, 2, "Au");
		LuaObject.addMember (l, 3, "Note");
		LuaObject.addMember (l, 4, "Taiko");
		LuaObject.addMember (l, 5, "OSUpiapia");
		LuaObject.addMember (l, 6, "AuNew");
		LuaObject.addMember (l, 7, "LW");
		LuaObject.addMember (l, 8, "DJ");
		LuaDLL.lua_pop (l, 1);
	}

}
