/*
 * Exposes WaitForLuaResp to Lua scripts through SLua. Each static method is a Lua-callable C
 * function: it reads its arguments from the Lua stack, forwards them to the wrapped instance and
 * pushes any result back. reg must run against a Lua state to build the type table, attach the
 * methods and properties, and install the constructor. Scripts can create or use the type only
 * after that. Every wrapper catches any exception and reports its text to Lua as an error, so
 * failures surface in the calling script.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_WaitForLuaResp : LuaObject {

	/// <summary>
	/// The attribute marks the method as a native Lua callback of the LuaCSFunction delegate type,
	/// and every wrapper below carries it too.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			// The stack size picks the overload. Index 1 is never read, so arguments start at
			// index 2: one script argument gives argc 2, and two give argc 3.
			int argc = LuaDLL.lua_gettop(l);
			WaitForLuaResp o;
			if(argc==2){
				object a1;
				checkType(l,2,out a1);
				o=new WaitForLuaResp(a1);
				pushValue(l,o);
				return 1;
			}
			else if(argc==3){
				object a1;
				checkType(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				// The second value must check as a bool. Otherwise checkType throws, and the catch
				// turns that into a Lua error.
				o=new WaitForLuaResp(a1,a2);
				pushValue(l,o);
				return 1;
			}
			// Any other count matches no overload and is reported as an error. Examples are no
			// arguments (argc 1) or three arguments (argc 4).
			LuaDLL.luaL_error(l, "New object failed.");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		// The return value is the number of results pushed to Lua. Zero here means nothing was
		// pushed, which holds on every error path.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Complete(System.IntPtr l) {
		try {
			// checkSelf takes the receiver from stack index 1. The cast throws if that object is
			// not a WaitForLuaResp, and the catch reports the failure.
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			MessageInfo a1;
			checkType<MessageInfo>(l,2,out a1);
			self.Complete(a1);
			// Complete hands nothing back to Lua, so zero results are returned.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int MoveNext(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			var ret=self.MoveNext();
			// MoveNext's return value is pushed as the one result, hence the return of 1.
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Reset(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			self.Reset();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_req(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.req);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_req(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			LuaNetMessage v;
			// The value must convert to LuaNetMessage. Otherwise checkType throws and req is left
			// unchanged.
			checkType<LuaNetMessage>(l,2,out v);
			self.req=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_resp(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.resp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_resp(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			object v;
			// Any Lua value is accepted as object, so resp takes whatever the script passes.
			checkType<object>(l,2,out v);
			self.resp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_respTable(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.respTable);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_respTable(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			LuaTable v;
			// The value must convert to LuaTable before it is stored in respTable.
			checkType(l,2,out v);
			self.respTable=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_error(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.error);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_error(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			System.Nullable<RespErrorType> v;
			// error is read as a nullable RespErrorType. Error below instead reads a plain enum
			// through checkEnum.
			checkType<System.Nullable<RespErrorType>>(l,2,out v);
			self.error=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_showTimeOutTips(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.showTimeOutTips);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_showTimeOutTips(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.showTimeOutTips=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Sequence(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.Sequence);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Resp(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			object v;
			checkType<object>(l,2,out v);
			// reg registers Resp with no getter, so a script can assign it under this name but
			// cannot read it.
			self.Resp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Req(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.Req);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Error(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			RespErrorType v;
			// checkEnum converts the Lua value to RespErrorType before Error is set.
			checkEnum<RespErrorType>(l,2,out v);
			self.Error=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Current(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.Current);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ReqMsgId(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.ReqMsgId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_timeOut(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.timeOut);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Ping(System.IntPtr l) {
		try {
			WaitForLuaResp self=(WaitForLuaResp)checkSelf(l);
			pushValue(l,self.Ping);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	static public void reg(IntPtr l) {
		// The order matters: the type table is opened first, members are added to it, and
		// createTypeMetatable completes it with the constructor.
		getTypeTable(l,"WaitForLuaResp");
		addMember(l,Complete);
		addMember(l,MoveNext);
		addMember(l,Reset);
		// Each property pairs a getter with a setter, and null leaves that direction out.
		// Sequence, Req, Current, ReqMsgId, timeOut and Ping are therefore read-only from Lua,
		// while Resp and Error are write-only.
		addMember(l,"req",get_req,set_req,true);
		addMember(l,"resp",get_resp,set_resp,true);
		addMember(l,"respTable",get_respTable,set_respTable,true);
		addMember(l,"error",get_error,set_error,true);
		addMember(l,"showTimeOutTips",get_showTimeOutTips,set_showTimeOutTips,true);
		addMember(l,"Sequence",get_Sequence,null,true);
		addMember(l,"Resp",null,set_Resp,true);
		addMember(l,"Req",get_Req,null,true);
		addMember(l,"Error",null,set_Error,true);
		addMember(l,"Current",get_Current,null,true);
		addMember(l,"ReqMsgId",get_ReqMsgId,null,true);
		addMember(l,"timeOut",get_timeOut,null,true);
		addMember(l,"Ping",get_Ping,null,true);
		// constructor becomes the creation function for WaitForLuaResp, so creating the type from
		// Lua reaches the argument-count dispatch above.
		createTypeMetatable(l,constructor, typeof(WaitForLuaResp));
	}
}
