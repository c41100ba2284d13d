// Stand-in for SLua's LuaInterface layer (LuaDLL, LuaCSFunction, MonoPInvokeCallbackAttribute):
// the few Lua C API calls the game's wrappers make, handed on to KeraLua's Lua 5.4.
using System;

namespace LuaInterface
{
    /// <summary>A C# function callable from Lua; returns how many values it pushed.</summary>
    public delegate int LuaCSFunction(IntPtr luaState);

    /// <summary>Marks a static method used as a native Lua callback.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public class LuaDLL
    {
        /// <summary>
        /// Raises a Lua error with message in the script that called the running C# function.
        /// The error is raised when the C# function returns to Lua (unwinding native frames across
        /// managed ones is not possible), so code after this call still runs.
        /// </summary>
        public static int luaL_error(IntPtr l, string message)
        {
            SLua.LuaObject.raise(message);
            return 0;
        }

        public static int lua_gettop(IntPtr l)
        {
            return SLua.LuaObject.lua(l).GetTop();
        }

        public static void lua_settop(IntPtr l, int top)
        {
            SLua.LuaObject.lua(l).SetTop(top);
        }

        public static void lua_pop(IntPtr l, int n)
        {
            SLua.LuaObject.lua(l).Pop(n);
        }

        public static bool lua_isnil(IntPtr l, int p)
        {
            return SLua.LuaObject.lua(l).IsNil(p);
        }

        public static int lua_isuserdata(IntPtr l, int p)
        {
            return SLua.LuaObject.lua(l).IsUserData(p) ? 1 : 0;
        }
    }
}
