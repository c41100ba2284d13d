/*
 * Publishes LuaIO to Lua as a constructor and five read-only accessors. The getters never call
 * checkSelf because they read static fields of LuaIO, not members of an instance. Every script
 * therefore sees the same five values, whichever LuaIO object they read them through.
 */
using LuaInterface;
using SLua;
using System;
using UnityEngine;

public class Lua_LuaIO : LuaObject
{
    /// <summary>
    /// This creates a fresh LuaIO each time Lua invokes the type as a constructor and pushes it as
    /// the single result. The fields exposed below are static, so they are not tied to this new
    /// object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        int result;
        try
        {
            LuaIO o = new LuaIO();
            LuaObject.pushValue(l, o);
            result = 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// This pushes the current value of the static field at the moment of the call. A reassignment
    /// on the C# side is therefore visible on the next read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ui(IntPtr l)
    {
        int result;
        try
        {
            LuaObject.pushValue(l, LuaIO.ui);
            result = 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            result = 0;
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_game(IntPtr l)
    {
        int result;
        try
        {
            LuaObject.pushValue(l, LuaIO.game);
            result = 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            result = 0;
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_net(IntPtr l)
    {
        int result;
        try
        {
            LuaObject.pushValue(l, LuaIO.net);
            result = 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            result = 0;
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gamePlay(IntPtr l)
    {
        int result;
        try
        {
            LuaObject.pushValue(l, LuaIO.gamePlay);
            result = 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            result = 0;
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_friend(IntPtr l)
    {
        int result;
        try
        {
            LuaObject.pushValue(l, LuaIO.friend);
            result = 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            result = 0;
        }
        return result;
    }

    public static void reg(IntPtr l)
    {
        LuaObject.getTypeTable(l, "LuaIO");
        // The final false registers each member as static, matching getters that read static
        // fields. The null setter leaves each of the five read-only from Lua.
        LuaObject.addMember(l, "ui", new LuaCSFunction(Lua_LuaIO.get_ui), null, false);
        LuaObject.addMember(l, "game", new LuaCSFunction(Lua_LuaIO.get_game), null, false);
        LuaObject.addMember(l, "net", new LuaCSFunction(Lua_LuaIO.get_net), null, false);
        LuaObject.addMember(l, "gamePlay", new LuaCSFunction(Lua_LuaIO.get_gamePlay), null, false);
        LuaObject.addMember(l, "friend", new LuaCSFunction(Lua_LuaIO.get_friend), null, false);
        // Passing the constructor here is what lets scripts create LuaIO. No parent type is given.
        LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_LuaIO.constructor), typeof(LuaIO));
    }
}
