/*
 * Binds LuaObjectMap, registered under SerializedMonoBehaviour, to Lua. The binding covers four
 * methods and an objs property, all working on Unity objects held by the map. Each instance
 * wrapper takes the map from slot 1, reads any arguments from slot 2 onward, and pushes at most
 * one result. That result can be an asset array, a single object found by name, or a newly
 * instantiated GameObject. Exceptions are routed to luaL_error so scripts receive them as Lua
 * errors.
 */
using LuaInterface;
using SLua;
using System;
using System.Collections.Generic;
using UnityEngine;

public class Lua_LuaObjectMap : LuaObject
{
    /// <summary>
    /// This pushes a LuaObjectMap created with new as the single result of a Lua constructor call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        int result;
        try
        {
            LuaObjectMap o = new LuaObjectMap();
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
    /// The whole array returned by the map is pushed as one Lua value, not spread over several
    /// return values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetAllAssets(IntPtr l)
    {
        int result;
        try
        {
            LuaObjectMap luaObjectMap = (LuaObjectMap)LuaObject.checkSelf(l);
            UnityEngine.Object[] allAssets = luaObjectMap.GetAllAssets();
            LuaObject.pushValue(l, allAssets);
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
    /// The name comes from slot 2, and the UnityEngine.Object the map returns for it is pushed
    /// back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetObject(IntPtr l)
    {
        int result;
        try
        {
            LuaObjectMap luaObjectMap = (LuaObjectMap)LuaObject.checkSelf(l);
            string name;
            LuaObject.checkType(l, 2, out name);
            UnityEngine.Object @object = luaObjectMap.GetObject(name);
            LuaObject.pushValue(l, @object);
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
    /// Slot 2 must convert to a Dictionary&lt;string, UnityEngine.Object&gt;, which is handed to
    /// the map as its sub-assets. Nothing is returned to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetSubAssets(IntPtr l)
    {
        int result;
        try
        {
            LuaObjectMap luaObjectMap = (LuaObjectMap)LuaObject.checkSelf(l);
            Dictionary<string, UnityEngine.Object> subAssets;
            LuaObject.checkType<Dictionary<string, UnityEngine.Object>>(l, 2, out subAssets);
            luaObjectMap.SetSubAssets(subAssets);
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
    /// Lua calls this as map:InstantiateGameObject(name, go). The name comes from slot 2 and a
    /// GameObject is checked in slot 3. The GameObject the map returns is pushed as the single
    /// result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int InstantiateGameObject(IntPtr l)
    {
        int result;
        try
        {
            LuaObjectMap luaObjectMap = (LuaObjectMap)LuaObject.checkSelf(l);
            string name;
            LuaObject.checkType(l, 2, out name);
            GameObject gameObject;
            LuaObject.checkType<GameObject>(l, 3, out gameObject);
            GameObject o = luaObjectMap.InstantiateGameObject(name, gameObject);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_objs(IntPtr l)
    {
        int result;
        try
        {
            LuaObjectMap luaObjectMap = (LuaObjectMap)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, luaObjectMap.objs);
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
    /// This setter assigns the array read from slot 2 straight to objs, replacing the previous
    /// array reference as a whole.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_objs(IntPtr l)
    {
        int result;
        try
        {
            LuaObjectMap luaObjectMap = (LuaObjectMap)LuaObject.checkSelf(l);
            UnityEngine.Object[] objs;
            LuaObject.checkType<UnityEngine.Object[]>(l, 2, out objs);
            luaObjectMap.objs = objs;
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
    /// The four methods are registered under their own delegate names. objs is registered as an
    /// instance property with both a getter and a setter.
    /// </summary>
    public static void reg(IntPtr l)
    {
        LuaObject.getTypeTable(l, "LuaObjectMap");
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaObjectMap.GetAllAssets));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaObjectMap.GetObject));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaObjectMap.SetSubAssets));
        LuaObject.addMember(l, new LuaCSFunction(Lua_LuaObjectMap.InstantiateGameObject));
        LuaObject.addMember(l, "objs", new LuaCSFunction(Lua_LuaObjectMap.get_objs), new LuaCSFunction(Lua_LuaObjectMap.set_objs), true);
        // Supplying the constructor lets scripts create a map. typeof(SerializedMonoBehaviour) as
        // the parent links this table under that type's bindings.
        LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_LuaObjectMap.constructor), typeof(LuaObjectMap), typeof(SerializedMonoBehaviour));
    }
}
