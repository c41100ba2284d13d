/*
 * Gives Lua a type table for SLua.LuaCoroutineBehaviour whose metatable links to MonoBehaviour,
 * passing null where a constructor function would go.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
public class Lua_SLua_LuaCoroutineBehaviour : LuaObject
{
	public Lua_SLua_LuaCoroutineBehaviour ()
	{
	}

	public static void reg (System.IntPtr l)
	{
		LuaObject.getTypeTable (l,"SLua.LuaCoroutineBehaviour");
		LuaObject.createTypeMetatable (l, null, typeof(SLua.LuaCoroutineBehaviour), typeof(UnityEngine.MonoBehaviour));
	}

}
