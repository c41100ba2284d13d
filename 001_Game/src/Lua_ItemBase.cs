/*
 * Exposes the C# ItemBase type to Lua through SLua, so that Lua scripts can create items, read and
 * write their item ID and quantity, and convert single items and lists to and from
 * RALSAVO.ItemBase. reg builds the Lua type table named "ItemBase" from the static callbacks
 * below. Each callback reads its arguments from the Lua stack, calls ItemBase and pushes any
 * result. It returns how many values it left for Lua. Any exception is turned into a Lua error
 * carrying the exception text.
 */
using System;
using LuaInterface;

public class Lua_ItemBase : SLua.LuaObject
{
	static public void reg(IntPtr l)
	{
		// Four static conversion functions and two read/write properties are registered, in that
		// order, before the metatable is built with the constructor.
		getTypeTable(l,"ItemBase");
		addMember(l,ParseItemBase_s);
		addMember(l,ParseItemList_s);
		addMember(l,ParseItemList2RALSAVO_s);
		addMember(l,ParseItemBase2RALSAVO_s);
		addMember(l,"nItemID",get_nItemID,set_nItemID,true);
		addMember(l,"nQuantity",get_nQuantity,set_nQuantity,true);
		createTypeMetatable(l,constructor, typeof(ItemBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		// Takes no Lua arguments and returns 1 because exactly one value, the new ItemBase, is
		// pushed.
		try{
			ItemBase o;
			o=new ItemBase();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ParseItemBase_s(IntPtr l)
	{
		try{
			// The Lua argument count picks the overload: two arguments fill an existing ItemBase,
			// one argument builds a new one, and any other count, such as three, raises the "No
			// matched override" error.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				RALSAVO.ItemBase a1;
				checkType(l,1,out a1);
				ItemBase a2;
				checkType(l,2,out a2);
				// a2 is passed by ref, so the value pushed is whatever a2 holds after the call.
				ItemBase.ParseItemBase(a1,ref a2);
				pushValue(l,a2);
				return 1;
			}
			else if(argc==1){
				RALSAVO.ItemBase a1;
				checkType(l,1,out a1);
				ItemBase o= ItemBase.ParseItemBase(a1);
				pushValue(l,o);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ParseItemList_s(IntPtr l)
	{
		try{
				// No argument count check here: only argument 1 is read and extra arguments are
				// ignored.
				System.Collections.Generic.List<RALSAVO.ItemBase> a1;
				checkType(l,1,out a1);
			System.Collections.Generic.List<ItemBase> o= ItemBase.ParseItemList(a1);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ParseItemList2RALSAVO_s(IntPtr l)
	{
		try{
				System.Collections.Generic.List<ItemBase> a1;
				checkType(l,1,out a1);
			System.Collections.Generic.List<RALSAVO.ItemBase> o= ItemBase.ParseItemList2RALSAVO(a1);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ParseItemBase2RALSAVO_s(IntPtr l)
	{
		try{
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				ItemBase a1;
				checkType(l,1,out a1);
				RALSAVO.ItemBase o= ItemBase.ParseItemBase2RALSAVO(a1);
				pushValue(l,o);
				return 1;
			}
			else if(argc==2){
				ItemBase a1;
				checkType(l,1,out a1);
				RALSAVO.ItemBase a2;
				checkType(l,2,out a2);
				// Two-argument form writes into the supplied RALSAVO.ItemBase through ref and returns
				// it; one-argument form returns a fresh object.
				ItemBase.ParseItemBase2RALSAVO(a1,ref a2);
				pushValue(l,a2);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_nItemID(IntPtr l)
	{
		try{
			ItemBase self=(ItemBase)checkSelf(l);
			pushValue(l,self.nItemID);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_nItemID(IntPtr l)
	{
		try{
			ItemBase self=(ItemBase)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.nItemID=v;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_nQuantity(IntPtr l)
	{
		try{
			ItemBase self=(ItemBase)checkSelf(l);
			// The uint quantity is widened to long before pushing, which keeps the full 0 to
			// 4294967295 range without sign loss.
			pushValue(l,(long)self.nQuantity);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_nQuantity(IntPtr l)
	{
		try{
			ItemBase self=(ItemBase)checkSelf(l);
			uint v;
			// The incoming value is read as a uint, matching the field type that the getter
			// widens.
			checkType(l,2,out v);
			self.nQuantity=v;
			return 0;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
