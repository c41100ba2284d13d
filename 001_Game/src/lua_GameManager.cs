/*
 * Exposes GameManager to Lua through SLua. Each static function reads the object from Lua stack
 * index 1 with checkSelf and any argument from index 2. It then calls or reads the matching
 * GameManager member, pushes any result and returns how many values it pushed. reg must run on a
 * Lua state to build the type table that maps Lua names to these functions; until then none of
 * them is reachable from Lua. Every function catches C# exceptions and turns them into Lua errors
 * instead of letting them escape into native code.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SLua;
using LuaInterface;
using System.Collections;
public class Lua_GameManager : LuaObject {
	/// <summary>
	/// The attribute marks each function as a callback invoked from native Lua code, which
	/// ahead-of-time compiled platforms need in order to find it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
		try {
			// Lua calls this when the GameManager type table is called as a function; reg hands it
			// to createTypeMetatable. It pushes the new object and returns 1, so Lua receives
			// exactly one result.
			GameManager o=new GameManager();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text, stack trace included, becomes the Lua error message, so Lua sees
			// it instead of a C# exception.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetState(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			GameState a1;
			// checkEnum converts the Lua value at index 2 to GameState; if it cannot, it throws
			// and the catch below reports the error to Lua.
			checkEnum(l,2,out a1);
			self.SetState(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WaitForSetState(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			GameState a1;
			checkEnum(l,2,out a1);
			// The enumerator is only returned to Lua, one value, and nothing here steps it. The
			// Lua side or a coroutine runner must iterate it for its body to run.
			System.Collections.IEnumerator ret=self.WaitForSetState(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int PreState(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			// Returns 0 because PreState gives nothing back to Lua.
			self.PreState();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int PreStateCoroutine(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			// As with WaitForSetState, the enumerator is pushed unstarted.
			System.Collections.IEnumerator ret=self.PreStateCoroutine();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int PreEnterState(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			GameState a1;
			checkEnum(l,2,out a1);
			self.PreEnterState(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_GameStateChangeAction(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			// The list object itself is pushed, not a copy of its entries.
			pushValue(l,self.GameStateChangeAction);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_GameStateChangeAction(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			System.Collections.Generic.List<System.Action<GameState,GameState>> v;
			// The whole list is replaced by the one Lua passes; this does not add to the existing
			// entries.
			checkType(l, 2, out v);
			self.GameStateChangeAction=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_PreGameStateChangeAction(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			pushValue(l,self.PreGameStateChangeAction);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_PreGameStateChangeAction(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			System.Collections.Generic.List<System.Action<GameState,GameState>> v;
			// Same replace-not-append rule as set_GameStateChangeAction, for the pre-change list.
			checkType(l, 2, out v);
			self.PreGameStateChangeAction=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_standAlone(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			pushValue(l,self.standAlone);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_standAlone(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			bool v;
			checkType(l, 2, out v);
			self.standAlone=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ManagerPrefab(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			pushValue(l,self.ManagerPrefab);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ManagerPrefab(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			UnityEngine.GameObject v;
			// checkType reads index 2 as a GameObject; a value of another type throws into the
			// catch.
			checkType(l, 2, out v);
			self.ManagerPrefab=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LuaManagerPrefab(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			pushValue(l,self.LuaManagerPrefab);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_LuaManagerPrefab(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l, 2, out v);
			self.LuaManagerPrefab=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_DefaultState(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			// The enum is pushed as its int value, so Lua compares it against numbers rather than
			// names.
			pushEnum(l,(int)self.DefaultState);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_DefaultState(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			GameState v;
			checkEnum(l,2,out v);
			self.DefaultState=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_BgMusic(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			pushValue(l,self.BgMusic);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_BgMusic(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			bool v;
			checkType(l, 2, out v);
			self.BgMusic=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ShowLogoMovie(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			pushValue(l,self.ShowLogoMovie);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ShowLogoMovie(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			bool v;
			checkType(l, 2, out v);
			self.ShowLogoMovie=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			// Read-only from Lua: reg gives state no setter, and lastState, statePending and
			// CurrentState likewise.
			pushEnum(l,(int)self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lastState(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			pushEnum(l,(int)self.lastState);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_statePending(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			pushValue(l,self.statePending);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CurrentState(IntPtr l) {
		try {
			GameManager self=(GameManager)checkSelf(l);
			// Pushed with pushValue rather than pushEnum, unlike state and lastState.
			pushValue(l,self.CurrentState);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Opens the table that the addMember calls below fill; createTypeMetatable at the end
		// completes it, so the order is fixed.
		getTypeTable(l,"GameManager");
		// Method members are registered by function alone, so Lua sees them under the C# function
		// names SetState, WaitForSetState and so on.
		addMember(l,SetState);
		addMember(l,WaitForSetState);
		addMember(l,PreState);
		addMember(l,PreStateCoroutine);
		addMember(l,PreEnterState);
		// Properties take a Lua name, a getter, a setter and true, which registers them as
		// instance members read and written on a GameManager object.
		addMember(l,"GameStateChangeAction",get_GameStateChangeAction,set_GameStateChangeAction,true);
		addMember(l,"PreGameStateChangeAction",get_PreGameStateChangeAction,set_PreGameStateChangeAction,true);
		addMember(l,"standAlone",get_standAlone,set_standAlone,true);
		addMember(l,"ManagerPrefab",get_ManagerPrefab,set_ManagerPrefab,true);
		addMember(l,"LuaManagerPrefab",get_LuaManagerPrefab,set_LuaManagerPrefab,true);
		addMember(l,"DefaultState",get_DefaultState,set_DefaultState,true);
		addMember(l,"BgMusic",get_BgMusic,set_BgMusic,true);
		addMember(l,"ShowLogoMovie",get_ShowLogoMovie,set_ShowLogoMovie,true);
		// A null setter leaves the property with no Lua write path; only get_state runs for state.
		addMember(l,"state",get_state,null,true);
		addMember(l,"lastState",get_lastState,null,true);
		addMember(l,"statePending",get_statePending,null,true);
		addMember(l,"CurrentState",get_CurrentState,null,true);
		// Must come last. It attaches the constructor and links SingletonBehaviour<GameManager> as
		// the parent type, so Lua lookups of members not registered here fall through to that base
		// type's bindings.
		createTypeMetatable(l,constructor, typeof(GameManager),typeof(SingletonBehaviour<GameManager>));
	}
}
