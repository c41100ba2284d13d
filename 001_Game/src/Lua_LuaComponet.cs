/*
 * Makes a MonoBehaviour-derived LuaComponet usable from Lua scripts through SLua. Each static
 * wrapper takes the target component from stack slot 1 with checkSelf, reads any further arguments
 * from slot 2 onward, calls the matching C# member, and pushes back at most one result. The int
 * each wrapper returns is the number of values it leaves for Lua: 1 when a result was pushed, 0
 * otherwise. Any managed exception is passed to luaL_error with its full text, so a script sees a
 * Lua error instead of an unhandled C# exception. reg has to run against the Lua state to build
 * the type table before scripts can reach any of these members.
 */
using LuaInterface;
using SLua;
using System;
using UnityEngine;

public class Lua_LuaComponet : LuaObject
{
    /// <summary>
    /// Lua calls this as obj:Init(). There are no arguments beyond self and nothing is pushed back,
    /// so the result is 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Init(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            luaComponet.Init();
            result = 0;
        }
        catch (Exception e)
        {
            // e.ToString() includes the exception type, the message and the stack trace, so the
            // Lua error text points back to the failing C# frame.
            LuaDLL.luaL_error(l, e.ToString());
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// This has the same shape as Init: it takes only self and gives Lua no return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RefreshLua(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            luaComponet.RefreshLua();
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
    /// Lua calls this as obj:SetLuaPath(path). The path string comes from slot 2, and the bool the
    /// component returns is pushed as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetLuaPath(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            string path;
            LuaObject.checkType(l, 2, out path);
            bool b = luaComponet.SetLuaPath(path);
            LuaObject.pushValue(l, b);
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
    /// This takes a plain string from slot 2 and returns nothing. Compare it with set_luaString
    /// further down, which expects a TextAsset for the property of the same name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetLuaString(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            string luaString;
            LuaObject.checkType(l, 2, out luaString);
            luaComponet.SetLuaString(luaString);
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
    /// Lua calls this as obj:SetProperty(name, value). The value in slot 3 is read as object, so no
    /// particular type is required of it before it reaches the component.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetProperty(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            string name;
            LuaObject.checkType(l, 2, out name);
            object var;
            LuaObject.checkType<object>(l, 3, out var);
            luaComponet.SetProperty(name, var);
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
    /// This pushes whatever object the component returns for the name in slot 2 as one Lua value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetProperty(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            string name;
            LuaObject.checkType(l, 2, out name);
            object obj = luaComponet.GetProperty(name);
            LuaObject.pushValue(l, obj);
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
    /// checkParams collects every argument from slot 3 up to the top of the stack into args. For
    /// example, obj:CallLuaFunction("f", 1, "x") gives name "f" and a two-element array. Exactly
    /// one value, the object returned by the component, is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CallLuaFunction(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            string name;
            LuaObject.checkType(l, 2, out name);
            object[] args;
            LuaObject.checkParams<object>(l, 3, out args);
            object obj = luaComponet.CallLuaFunction(name, args);
            LuaObject.pushValue(l, obj);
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
    /// The name is read from slot 2, and the bool answer is pushed as the only result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int HasSelfLuaFunction(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            string name;
            LuaObject.checkType(l, 2, out name);
            bool b = luaComponet.HasSelfLuaFunction(name);
            LuaObject.pushValue(l, b);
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
    /// This follows the same argument pattern as CallLuaFunction: the name is in slot 2 and all
    /// remaining arguments are gathered into args. It calls the component's CallSelfLuaFunction
    /// instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CallSelfLuaFunction(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            string name;
            LuaObject.checkType(l, 2, out name);
            object[] args;
            LuaObject.checkParams<object>(l, 3, out args);
            object obj = luaComponet.CallSelfLuaFunction(name, args);
            LuaObject.pushValue(l, obj);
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
    /// This pushes the LuaFunction the component returns for the name, so the script receives it as
    /// a callable value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetLuaFunction(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            string name;
            LuaObject.checkType(l, 2, out name);
            LuaFunction luaFunction = luaComponet.GetLuaFunction(name);
            LuaObject.pushValue(l, luaFunction);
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
    public static int get_luaString(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, luaComponet.luaString);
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
    /// This is the setter for the luaString property. Slot 2 is checked as a TextAsset, not a
    /// string, so assigning obj.luaString goes through a different type check than calling
    /// obj:SetLuaString(s).
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_luaString(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            TextAsset luaString;
            LuaObject.checkType<TextAsset>(l, 2, out luaString);
            luaComponet.luaString = luaString;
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
    public static int get_LuaPath(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, luaComponet.LuaPath);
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
    public static int set_LuaPath(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            string luaPath;
            LuaObject.checkType(l, 2, out luaPath);
            luaComponet.LuaPath = luaPath;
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
    /// This is the getter for luaObject. It has no setter counterpart, so scripts can read the
    /// field but not assign it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_luaObject(IntPtr l)
    {
        int result;
        try
        {
            LuaComponet luaComponet = (LuaComponet)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, luaComponet.luaObject);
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
    /// This fills the LuaComponet type table. Members registered without an explicit name take
    /// their Lua name from the delegate. The properties after them are getter/setter pairs, and
    /// their trailing true marks them as instance members.
    /// </summary>
    public static void reg(IntPtr l)
    {
        // This fetches or creates the type table that the addMember calls below write into. That
        // makes it the first step, ahead of them.
        LuaObject.getTypeTable(l, "LuaComponet");
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaComponet.Init));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaComponet.RefreshLua));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaComponet.SetLuaPath));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaComponet.SetLuaString));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaComponet.SetProperty));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaComponet.GetProperty));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaComponet.CallLuaFunction));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaComponet.HasSelfLuaFunction));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaComponet.CallSelfLuaFunction));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaComponet.GetLuaFunction));
        LuaObject.addMember(l, "luaString", new LuaCSFunction(Lua_LuaComponet.get_luaString), new LuaCSFunction(Lua_LuaComponet.set_luaString), true);
        LuaObject.addMember(l, "LuaPath", new LuaCSFunction(Lua_LuaComponet.get_LuaPath), new LuaCSFunction(Lua_LuaComponet.set_LuaPath), true);
        // The null setter is what makes luaObject read-only from Lua.
        LuaObject.addMember(l, "luaObject", new LuaCSFunction(Lua_LuaComponet.get_luaObject), null, true);
        // No constructor is passed, so scripts cannot create LuaComponet themselves.
        // typeof(MonoBehaviour) is given as the parent type, which links this table under the
        // MonoBehaviour bindings for inherited members.
        LuaObject.createTypeMetatable(l, null, typeof(LuaComponet), typeof(MonoBehaviour));
    }
}
