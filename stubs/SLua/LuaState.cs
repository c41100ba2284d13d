// Stand-in for SLua's LuaState: one Lua 5.4 VM (KeraLua) with the game's script loader,
// doFile/doString/getFunction, and the object and type tables of LuaObject.
using System;
using System.Collections.Generic;
using System.Text;
using KeraLua;
using LuaInterface;

namespace SLua
{
    /// <summary>
    /// Wraps one KeraLua VM per LuaState, recorded in a static table by main-thread handle so get
    /// can map a coroutine back to its owner; Dispose drops that entry. Scripts come only from
    /// loaderDelegate, both for doFile and, through the searcher set up at construction, for
    /// require. doBuffer and getObject restore the stack top on every path, and doBuffer rethrows
    /// Lua errors as Exception. LuaSvr calls every [LuaBinder] type's static Bind with the main
    /// thread, in ascending order.
    /// </summary>
    public class LuaState : IDisposable
    {
        /// <summary>Reads the script named fn (as given to doFile or require); null when none.</summary>
        public delegate byte[] LoaderDelegate(string fn);

        public static LoaderDelegate loaderDelegate;

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

        internal readonly Lua lua;
        internal LuaObject.Cache cache;

        public LuaState()
        {
            lua = new Lua(true);
            states[lua.Handle] = this;
            new LuaObject.Cache(this);
            LuaObject.pushFunction(L, searcher);
            cache.setSearcher();
            LuaCoroutine.reg(L, this);
        }

        /// <summary>The main thread of the VM.</summary>
        public IntPtr L
        {
            get { return lua.Handle; }
        }

        /// <summary>The state that the main thread or coroutine l belongs to.</summary>
        public static LuaState get(IntPtr l)
        {
            LuaState s;
            if (states.TryGetValue(l, out s))
            {
                return s;
            }
            Lua main = Lua.FromIntPtr(l).MainThread;
            return main != null && states.TryGetValue(main.Handle, out s) ? s : null;
        }

        public object doString(string str)
        {
            return doBuffer(Encoding.UTF8.GetBytes(str), "=(string)");
        }

        public object doFile(string fn)
        {
            byte[] bytes = loaderDelegate != null ? loaderDelegate(fn) : null;
            if (bytes == null)
            {
                throw new Exception("cannot load lua script " + fn);
            }
            return doBuffer(bytes, "@" + fn);
        }

        /// <summary>Runs a chunk; returns nothing, its one result, or an object[] of its results.</summary>
        public object doBuffer(byte[] bytes, string chunkName)
        {
            int top = lua.GetTop();
            int errFunc = LuaObject.pushTry(L);
            if (lua.LoadBuffer(bytes, chunkName) != LuaStatus.OK || lua.PCall(0, -1, errFunc) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new Exception(msg);
            }
            object ret = LuaObject.results(L, errFunc + 1);
            lua.SetTop(top);
            return ret;
        }

        /// <summary>The global at a dotted path such as "a.b.c", or null.</summary>
        public object getObject(string path)
        {
            int top = lua.GetTop();
            lua.PushGlobalTable();
            foreach (string part in path.Split('.'))
            {
                if (lua.Type(-1) != LuaType.Table)
                {
                    lua.SetTop(top);
                    return null;
                }
                lua.PushString(part);
                lua.RawGet(-2);
                lua.Remove(-2);
            }
            object o = LuaObject.checkVar(L, -1, typeof(object));
            lua.SetTop(top);
            return o;
        }

        public LuaFunction getFunction(string name)
        {
            return getObject(name) as LuaFunction;
        }

        public void Dispose()
        {
            states.Remove(L);
            lua.Dispose();
        }

        // A package.searchers entry: require(name) finds scripts through loaderDelegate.
        static int searcher(IntPtr l)
        {
            string name = LuaObject.lua(l).ToString(1, false);
            byte[] bytes = null;
            try
            {
                bytes = loaderDelegate != null ? loaderDelegate(name) : null;
            }
            catch (Exception e)
            {
                LuaObject.pushValue(l, "\n\t" + e.Message);
                return 1;
            }
            if (bytes == null)
            {
                LuaObject.pushValue(l, "\n\tno script '" + name + "' from the loader");
                return 1;
            }
            Lua lua = LuaObject.lua(l);
            if (lua.LoadBuffer(bytes, "@" + name) != LuaStatus.OK)
            {
                LuaDLL.luaL_error(l, lua.ToString(-1, false));
                return 0;
            }
            return 1;
        }
    }

    /// <summary>The Lua server: makes the state and runs every [LuaBinder] class's Bind, lowest order first.</summary>
    public class LuaSvr
    {
        public LuaState luaState;

        public LuaSvr()
        {
            luaState = new LuaState();
            var binders = new List<KeyValuePair<int, Type>>();
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic || asm.FullName.StartsWith("System") || asm.FullName.StartsWith("Microsoft"))
                {
                    continue;
                }
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
                foreach (var t in types)
                {
                    var attr = t == null ? null : (LuaBinderAttribute)Attribute.GetCustomAttribute(t, typeof(LuaBinderAttribute));
                    if (attr != null)
                    {
                        binders.Add(new KeyValuePair<int, Type>(attr.order, t));
                    }
                }
            }
            binders.Sort((a, b) => a.Key.CompareTo(b.Key));
            foreach (var b in binders)
            {
                b.Value.GetMethod("Bind").Invoke(null, new object[] { luaState.L });
            }
        }
    }
}
