/// <summary>
/// Exposes GamePlayManager to Lua through SLua, with one static callback per method or property.
/// Each callback reads the target object from stack index 1 with checkSelf and any argument from
/// index 2. It calls the matching C# member, pushes any result and returns how many values it
/// pushed: 1 for a result, 0 for void calls and setters. Any exception is caught and re-raised as a
/// Lua error carrying the exception text, so scripts see an ordinary Lua error. reg builds the
/// "GamePlayManager" type table from these callbacks and must run before any script uses the type.
/// </summary>
public class Lua_GamePlayManager : SLua.LuaObject {
	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback that native Lua code invokes,
	/// which ahead-of-time compiled Mono and IL2CPP builds need in order to call back into managed
	/// code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			// Lua calling the type as a function reaches here through the constructor passed to
			// createTypeMetatable in reg, and receives the new object as its single result.
			GamePlayManager o=new GamePlayManager();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// In the Lua C API luaL_error raises the error and does not return normally, so the
			// return 0 that follows only satisfies the int signature; every catch block in this
			// class has this same pair.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int isLoadError(System.IntPtr l) {
		try {
			// checkSelf takes index 1, the object a colon call such as mgr:isLoadError() passes
			// implicitly; a value of another type makes the cast throw, which the catch turns into
			// a Lua error.
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			System.Boolean ret=self.isLoadError();
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int addLoadError(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			System.String a1;
			// Index 2 is the first explicit argument; for mgr:addLoadError("x"), index 1 is mgr
			// and index 2 is "x".
			SLua.LuaObject.checkType(l,2,out a1);
			self.addLoadError(a1);
			// Nothing is pushed for a void method, so 0 tells Lua there are no results.
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GetLoadErrors(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			System.Collections.Generic.List<System.String> ret=self.GetLoadErrors();
			// The List is handed to SLua's pushValue as is; what the script receives depends on
			// how SLua maps generic lists.
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int clearLoadError(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			self.clearLoadError();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowTimeHandler(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			// checkType fails with an error if index 2 cannot be read as a boolean, so the handler
			// is never called with a guessed value.
			SLua.LuaObject.checkType(l,2,out a1);
			self.ShowTimeHandler(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int FeverTimeHandler(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.FeverTimeHandler(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CloseLoading(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			self.CloseLoading();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int LoadGame(System.IntPtr l) {
		try {
			// lua_gettop counts every value on the stack, self included, so mgr:LoadGame(info)
			// gives argc 2.
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// WeddingCgGameInfo is tested before GameInfo; if a value satisfied both checks the
			// first branch would win, so swapping these branches could change which LoadGame
			// overload runs.
			if(matchType(l,argc,2,typeof(WeddingCgGameInfo))){
				GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
				WeddingCgGameInfo a1;
				SLua.LuaObject.checkType(l,2,out a1);
				System.Boolean ret=self.LoadGame(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(GameInfo))){
				GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
				GameInfo a1;
				SLua.LuaObject.checkType(l,2,out a1);
				System.Boolean ret=self.LoadGame(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
			// Reached when argument 2 matches neither type, for example nil, a number or a plain
			// table.
			LuaInterface.LuaDLL.luaL_error(l, "No matched override function to call");
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ShowGame(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			self.ShowGame();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int StartPlayGame(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			System.Int64 a1;
			// The Lua number at index 2 is read as a 64-bit integer before it is passed to
			// StartPlayGame.
			SLua.LuaObject.checkType(l,2,out a1);
			self.StartPlayGame(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Pause(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			self.Pause();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int UnPause(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			self.UnPause();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int StopGame(System.IntPtr l) {
		try {
			// Unlike LoadGame, StopGame overloads are chosen only by argument count and not by
			// type.
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			// mgr:StopGame(true) gives argc 2 and reaches the boolean overload; a non-boolean
			// second value then fails inside checkType and becomes a Lua error.
			if(argc==2){
				GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
				System.Boolean a1;
				SLua.LuaObject.checkType(l,2,out a1);
				self.StopGame(a1);
				return 0;
			}
			else if(argc==1){
				GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
				self.StopGame();
				return 0;
			}
			// Any other count, such as mgr:StopGame(true, 1) with argc 3, ends here.
			LuaInterface.LuaDLL.luaL_error(l, "No matched override function to call");
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int ExitGame(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			self.ExitGame();
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int CommitRoundResult(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			RoundResult a1;
			// Index 2 must hold a RoundResult that checkType can convert; otherwise the call
			// raises a Lua error before CommitRoundResult runs.
			SLua.LuaObject.checkType(l,2,out a1);
			self.CommitRoundResult(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int GASCommitOperationNoti(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			// The argument type is RALSAVO.GASCommitOperationNoti, and the method it is passed to
			// has the same name.
			RALSAVO.GASCommitOperationNoti a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.GASCommitOperationNoti(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CurrentType(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			// The enum is cast to int and pushed with pushEnum, so Lua reads CurrentType as a
			// number and not as a name.
			SLua.LuaObject.pushEnum(l,(int)self.CurrentType);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_CurrentType(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			PlayType v;
			// checkEnum reads index 2 as a PlayType, so scripts assign the numeric enum value, the
			// same form the getter returns.
			SLua.LuaObject.checkEnum(l,2,out v);
			self.CurrentType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_currentSong(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			// The getter pushes the current SongInfo reference; this accessor does not check it
			// for null.
			SLua.LuaObject.pushValue(l,self.currentSong);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_currentSong(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			SongInfo v;
			SLua.LuaObject.checkType(l,2,out v);
			// The assignment replaces currentSong directly, with no check beyond the type
			// conversion in checkType.
			self.currentSong=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_modeControl(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.modeControl);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_modeControl(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			BaseModeControl v;
			SLua.LuaObject.checkType(l,2,out v);
			// Any value that converts to BaseModeControl is accepted and stored as it is.
			self.modeControl=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_gamePlayContrl(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.gamePlayContrl);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_gamePlayContrl(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			IGamePlay v;
			SLua.LuaObject.checkType(l,2,out v);
			// Any value that converts to the IGamePlay interface is accepted.
			self.gamePlayContrl=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_playTypeDic(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			// playTypeDic maps each PlayType to an IGamePlay, and the whole dictionary is pushed
			// through pushValue.
			SLua.LuaObject.pushValue(l,self.playTypeDic);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_playTypeDic(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			System.Collections.Generic.Dictionary<PlayType,IGamePlay> v;
			SLua.LuaObject.checkType(l,2,out v);
			// The setter replaces the whole dictionary object rather than merging entries into the
			// existing one.
			self.playTypeDic=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_PlayModeDic(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.PlayModeDic);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_PlayModeDic(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			// PlayModeDic maps GamePlayMode values to System.Type objects, so a Lua value must
			// convert to that exact generic dictionary type.
			System.Collections.Generic.Dictionary<GamePlayMode,System.Type> v;
			SLua.LuaObject.checkType(l,2,out v);
			self.PlayModeDic=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mGameInfo(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			// mGameInfo has a getter but no setter callback, and reg registers it with a null
			// setter, so Lua can read it but not assign it.
			SLua.LuaObject.pushValue(l,self.mGameInfo);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_baseGameInfo(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			// baseGameInfo is likewise read-only from Lua, with a null setter in reg.
			SLua.LuaObject.pushValue(l,self.baseGameInfo);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_DanceCount(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.DanceCount);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_DanceCount(System.IntPtr l) {
		try {
			GamePlayManager self=(GamePlayManager)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// DanceCount is read as a 32-bit integer from index 2 before it is stored.
			SLua.LuaObject.checkType(l,2,out v);
			self.DanceCount=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(System.IntPtr l) {
		// getTypeTable opens the "GamePlayManager" table that the addMember calls below fill; the
		// order of these calls does not matter, but all of them must precede createTypeMetatable.
		getTypeTable(l,"GamePlayManager");
		// Method entries take the name of the C# callback passed in, so Lua calls them by that
		// same name, for example mgr:isLoadError().
		addMember(l,isLoadError);
		addMember(l,addLoadError);
		addMember(l,GetLoadErrors);
		addMember(l,clearLoadError);
		addMember(l,ShowTimeHandler);
		addMember(l,FeverTimeHandler);
		addMember(l,CloseLoading);
		addMember(l,LoadGame);
		addMember(l,ShowGame);
		addMember(l,StartPlayGame);
		addMember(l,Pause);
		addMember(l,UnPause);
		addMember(l,StopGame);
		addMember(l,ExitGame);
		addMember(l,CommitRoundResult);
		addMember(l,GASCommitOperationNoti);
		// Property entries take an explicit Lua name, a getter and a setter; the final true
		// registers them as instance members reached through an object.
		addMember(l,"CurrentType",get_CurrentType,set_CurrentType,true);
		addMember(l,"currentSong",get_currentSong,set_currentSong,true);
		addMember(l,"modeControl",get_modeControl,set_modeControl,true);
		addMember(l,"gamePlayContrl",get_gamePlayContrl,set_gamePlayContrl,true);
		addMember(l,"playTypeDic",get_playTypeDic,set_playTypeDic,true);
		addMember(l,"PlayModeDic",get_PlayModeDic,set_PlayModeDic,true);
		// A null setter leaves the property with a getter only.
		addMember(l,"mGameInfo",get_mGameInfo,null,true);
		addMember(l,"baseGameInfo",get_baseGameInfo,null,true);
		addMember(l,"DanceCount",get_DanceCount,set_DanceCount,true);
		// createTypeMetatable seals the table, attaches constructor as the function Lua calls to
		// create an object, and names NetSingletonMonoBehaviour<GamePlayManager> as the parent
		// type, whose table supplies members not listed here.
		createTypeMetatable(l,constructor, typeof(GamePlayManager),typeof(NetSingletonMonoBehaviour<GamePlayManager>));
	}
}
