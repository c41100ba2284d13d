// Stand-in for SLua's LuaVar, LuaTable, LuaFunction and LuaDelegate: C# handles on Lua values,
// held by a registry reference in the KeraLua VM.
using System;
using System.Collections;
using System.Collections.Generic;
using KeraLua;

namespace SLua
{
    public class LuaVar : IDisposable
    {
        protected LuaState state;
        protected int valueref;

        public LuaVar(LuaState state, int valueref)
        {
            this.state = state;
            this.valueref = valueref;
        }

        internal void push(IntPtr l)
        {
            LuaObject.lua(l).RawGetInteger(LuaRegistry.Index, valueref);
        }

        public void Dispose()
        {
            if (valueref > 0 && state != null)
            {
                state.lua.Unref(LuaRegistry.Index, valueref);
                valueref = 0;
            }
        }
    }

    public class LuaTable : LuaVar, IEnumerable<LuaTable.TablePair>
    {
        public struct TablePair
        {
            public object key;
            public object value;
        }

        public LuaTable(LuaState state, int valueref) : base(state, valueref)
        {
        }

        public object this[string key]
        {
            get { return get(key); }
            set { set(key, value); }
        }

        public object this[int index]
        {
            get { return get(index); }
            set { set(index, value); }
        }

        object get(object key)
        {
            IntPtr l = state.L;
            Lua lua = state.lua;
            int top = lua.GetTop();
            push(l);
            LuaObject.pushValue(l, key);
            lua.RawGet(-2);
            object o = LuaObject.checkVar(l, -1, typeof(object));
            lua.SetTop(top);
            return o;
        }

        void set(object key, object value)
        {
            IntPtr l = state.L;
            Lua lua = state.lua;
            int top = lua.GetTop();
            push(l);
            LuaObject.pushValue(l, key);
            LuaObject.pushValue(l, value);
            lua.RawSet(-3);
            lua.SetTop(top);
        }

        public IEnumerator<TablePair> GetEnumerator()
        {
            IntPtr l = state.L;
            Lua lua = state.lua;
            int top = lua.GetTop();
            var pairs = new List<TablePair>();
            push(l);
            lua.PushNil();
            while (lua.Next(-2))
            {
                pairs.Add(new TablePair { key = LuaObject.checkVar(l, -2, typeof(object)), value = LuaObject.checkVar(l, -1, typeof(object)) });
                lua.Pop(1);
            }
            lua.SetTop(top);
            return pairs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class LuaFunction : LuaVar
    {
        public LuaFunction(LuaState state, int valueref) : base(state, valueref)
        {
        }

        /// <summary>Calls the function; returns nothing, its one result, or an object[] of its results.</summary>
        public object call(params object[] args)
        {
            IntPtr l = state.L;
            Lua lua = state.lua;
            int top = lua.GetTop();
            int errFunc = LuaObject.pushTry(l);
            push(l);
            if (args != null)
            {
                foreach (object a in args)
                {
                    LuaObject.pushValue(l, a);
                }
            }
            if (lua.PCall(args == null ? 0 : args.Length, -1, errFunc) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new Exception(msg);
            }
            object ret = LuaObject.results(l, errFunc + 1);
            lua.SetTop(top);
            return ret;
        }

        /// <summary>
        /// Calls the function with the nargs values on top of the stack, errfunc being the index of
        /// the error handler; the results stay on the stack.
        /// </summary>
        public bool call(int nargs, int errfunc)
        {
            IntPtr l = state.L;
            Lua lua = state.lua;
            push(l);
            lua.Insert(-nargs - 1);
            if (lua.PCall(nargs, -1, errfunc) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.Pop(1);
                throw new Exception(msg);
            }
            return true;
        }
    }

    /// <summary>A Lua function handed to C# as a delegate; d caches the delegate made for it.</summary>
    public class LuaDelegate : LuaFunction
    {
        public Delegate d;

        public LuaDelegate(LuaState state, int valueref) : base(state, valueref)
        {
        }
    }
}
