/*
 * Registers RespErrorType with Lua as a table of seven names with values 0 to 6, then pops it off
 * the stack.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
public class Lua_RespErrorType : LuaObject
{
	public Lua_RespErrorType ()
	{
	}

	public static void reg (System.IntPtr l)
	{
		LuaObject.getEnumTable (l,"RespErrorType");
		LuaObject.addMember (l, 0, "TimeOut");
		LuaObject.addMember (l, 1, "ErrorCode");
		LuaObject.addMember (l, 2, "Standalone");
		LuaObject.addMember (l, 3, "Repeat");
		LuaObject.addMember (l, 4, "DecodeError");
		LuaObject.addMember (l, 5, "Logout");
		LuaObject.addMember (l, 6, "OffLine");
		LuaDLL.lua_pop (l, 1);
	}

}
