/*
 * Lets Lua scripts create LuaNetMessage objects and read or fill their data, messageid and message
 * fields. Every accessor gets the message from slot 1 with checkSelf. A setter reads the new value
 * from slot 2 and returns 0; a getter pushes the field's current value and returns 1. A failed
 * type check or member access becomes a Lua error carrying the exception text, instead of a
 * managed exception escaping into native code.
 */
using LuaInterface;
using SLua;
using System;

public class Lua_LuaNetMessage : LuaObject
{
    /// <summary>
    /// This builds an empty LuaNetMessage and pushes it as the one return value. The fields can
    /// then be filled through the setters registered in reg.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        int result;
        try
        {
            LuaNetMessage o = new LuaNetMessage();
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
    /// This pushes the LuaProtoBuff held in data as a single Lua value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_data(IntPtr l)
    {
        int result;
        try
        {
            LuaNetMessage luaNetMessage = (LuaNetMessage)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, luaNetMessage.data);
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
    /// This setter requires slot 2 to hold something convertible to LuaProtoBuff. The overload of
    /// checkType is chosen by the type of the out variable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_data(IntPtr l)
    {
        int result;
        try
        {
            LuaNetMessage luaNetMessage = (LuaNetMessage)LuaObject.checkSelf(l);
            LuaProtoBuff data;
            LuaObject.checkType(l, 2, out data);
            luaNetMessage.data = data;
            result = 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            result = 0;
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_messageid(IntPtr l)
    {
        int result;
        try
        {
            LuaNetMessage luaNetMessage = (LuaNetMessage)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, luaNetMessage.messageid);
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
    /// This setter reads slot 2 as an int before storing it in messageid. A value that fails that
    /// check ends in the catch block, not in an assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_messageid(IntPtr l)
    {
        int result;
        try
        {
            LuaNetMessage luaNetMessage = (LuaNetMessage)LuaObject.checkSelf(l);
            int messageid;
            LuaObject.checkType(l, 2, out messageid);
            luaNetMessage.messageid = messageid;
            result = 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            result = 0;
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_message(IntPtr l)
    {
        int result;
        try
        {
            LuaNetMessage luaNetMessage = (LuaNetMessage)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, luaNetMessage.message);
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
    /// This setter reads slot 2 as a string and stores it in message. As with the other setters, no
    /// value is returned to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_message(IntPtr l)
    {
        int result;
        try
        {
            LuaNetMessage luaNetMessage = (LuaNetMessage)LuaObject.checkSelf(l);
            string message;
            LuaObject.checkType(l, 2, out message);
            luaNetMessage.message = message;
            result = 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Each property is a getter/setter pair. The trailing true registers it as an instance member,
    /// which matches accessors that all go through checkSelf.
    /// </summary>
    public static void reg(IntPtr l)
    {
        LuaObject.getTypeTable(l, "LuaNetMessage");
        LuaObject.addMember(l, "data", new LuaCSFunction(Lua_LuaNetMessage.get_data), new LuaCSFunction(Lua_LuaNetMessage.set_data), true);
        LuaObject.addMember(l, "messageid", new LuaCSFunction(Lua_LuaNetMessage.get_messageid), new LuaCSFunction(Lua_LuaNetMessage.set_messageid), true);
        LuaObject.addMember(l, "message", new LuaCSFunction(Lua_LuaNetMessage.get_message), new LuaCSFunction(Lua_LuaNetMessage.set_message), true);
        // A constructor is supplied so scripts can create messages themselves. No parent type is
        // passed.
        LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_LuaNetMessage.constructor), typeof(LuaNetMessage));
    }
}
