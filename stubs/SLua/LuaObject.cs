// Stand-in for SLua's LuaObject: the helpers the generated Lua_* wrappers call (checkSelf,
// checkType, checkEnum, checkParams, matchType, pushValue, pushEnum, getTypeTable, getEnumTable,
// addMember, createTypeMetatable, pushTry ...), on KeraLua's Lua 5.4. C# objects live in Lua as
// userdata holding an id; each bound type gets an instance metatable (methods, getters, setters,
// parent type) and a global class table (static members, constructor). reflect() registers a whole
// type by reflection, for the wrappers whose generated code is not here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using KeraLua;
using LuaInterface;

namespace SLua
{
    public class LuaObject
    {
        // Lua side of the binding. A C# function returns (SENT, message) to raise a Lua error in
        // its caller: wrap() turns that into error() on the Lua side.
        const string boot = @"
local SENT = ...
local error, rawget, rawset, setmetatable, type, tostring = error, rawget, rawset, setmetatable, type, tostring
local R = {}
local function chk(first, ...)
  if first == SENT then error((...), 2) end
  return first, ...
end
function R.wrap(cf) return function(...) return chk(cf(...)) end end
function R.try(msg) return debug.traceback(tostring(msg), 2) end
R.cache = setmetatable({}, { __mode = 'v' })
local function path(name)
  local t = _G
  for part in name:gmatch('[^%.]+') do
    local v = rawget(t, part)
    if type(v) ~= 'table' then v = {} rawset(t, part, v) end
    t = v
  end
  return t
end
R.path = path
function R.newtype(name) return { name = name, i = {}, g = {}, s = {}, sm = {}, sg = {}, ss = {} } end
function R.define(tt, ctor, typename, parent, global)
  local name = tt.name
  local M = { i = tt.i, g = tt.g, s = tt.s, parent = parent, __name = name, __gc = R.gc, __tostring = R.tostr, __eq = R.eq }
  function M.__index(o, k)
    local m = M
    repeat
      local f = m.i[k]
      if f ~= nil then return f end
      f = m.g[k]
      if f ~= nil then return f(o) end
      m = m.parent
    until m == nil
    return nil
  end
  function M.__newindex(o, k, v)
    local m = M
    repeat
      local f = m.s[k]
      if f ~= nil then f(o, v) return end
      m = m.parent
    until m == nil
    error('cannot set ' .. tostring(k) .. ' of ' .. name, 2)
  end
  local T = global and path(name) or {}
  for k, f in pairs(tt.sm) do rawset(T, k, f) end
  rawset(T, '__typename', typename)
  M.class = T
  local sg, ss, ti, pc = tt.sg, tt.ss, tt.i, parent and parent.class
  setmetatable(T, {
    __index = function(t, k)
      local f = sg[k]
      if f ~= nil then return f() end
      f = ti[k]
      if f ~= nil then return f end
      if pc ~= nil then return pc[k] end
    end,
    __newindex = function(t, k, v)
      local f = ss[k]
      if f ~= nil then f(t, v) else rawset(t, k, v) end
    end,
    __call = ctor,
  })
  return M
end
return R
";

        static readonly IntPtr SENT = new IntPtr(0x51A);
        static readonly KeraLua.LuaFunction dispatcher = dispatch;
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        [ThreadStatic] static string pending;

        /// <summary>Per-state tables: the Lua side helpers, the objects handed to Lua, the type metatables.</summary>
        internal class Cache
        {
            internal readonly LuaState state;
            internal readonly int R;
            internal readonly Dictionary<int, object> objs = new Dictionary<int, object>();
            internal readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
            internal readonly Dictionary<Type, int> metas = new Dictionary<Type, int>();
            internal readonly Dictionary<IntPtr, LuaDelegate> delegates = new Dictionary<IntPtr, LuaDelegate>();
            internal int nextId;

            internal Cache(LuaState state)
            {
                this.state = state;
                state.cache = this;
                Lua lua = state.lua;
                if (lua.LoadString(boot, "=slua") != LuaStatus.OK)
                {
                    throw new Exception(lua.ToString(-1, false));
                }
                lua.PushLightUserData(SENT);
                lua.Call(1, 1);
                R = lua.Ref(LuaRegistry.Index);
                setField("gc", gc);
                setField("tostr", tostr);
                setField("eq", eq);
            }

            void setField(string name, LuaCSFunction f)
            {
                IntPtr l = state.L;
                pushR(l, null);
                pushFunction(l, f);
                state.lua.SetField(-2, name);
                state.lua.Pop(1);
            }

            /// <summary>Puts the function on top of the stack in package.searchers, after the preload searcher.</summary>
            internal void setSearcher()
            {
                Lua lua = state.lua;
                lua.GetGlobal("package");
                lua.GetField(-1, "searchers");
                lua.PushCopy(-3);
                lua.RawSetInteger(-2, 2);
                lua.Pop(3);
            }

            /// <summary>Pushes the helper table, or one of its fields.</summary>
            internal void pushR(IntPtr l, string field)
            {
                Lua lua = LuaObject.lua(l);
                lua.RawGetInteger(LuaRegistry.Index, R);
                if (field != null)
                {
                    lua.GetField(-1, field);
                    lua.Remove(-2);
                }
            }
        }

        internal static Lua lua(IntPtr l)
        {
            return Lua.FromIntPtr(l);
        }

        static Cache cache(IntPtr l)
        {
            return LuaState.get(l).cache;
        }

        internal static void raise(string message)
        {
            pending = message;
        }

        // The one native entry point: calls the C# function named by the closure's upvalue, and turns
        // an exception or a luaL_error into (SENT, message) for wrap() to raise.
        static int dispatch(IntPtr l)
        {
            Lua lua = LuaObject.lua(l);
            int n;
            try
            {
                n = functions[(int)lua.ToInteger(Lua.UpValueIndex(1))](l);
            }
            catch (Exception e)
            {
                pending = e.ToString();
                n = 0;
            }
            if (pending != null)
            {
                string message = pending;
                pending = null;
                lua.SetTop(0);
                lua.PushLightUserData(SENT);
                lua.PushString(message);
                return 2;
            }
            return n;
        }

        internal static void pushFunction(IntPtr l, LuaCSFunction f)
        {
            Lua lua = LuaObject.lua(l);
            cache(l).pushR(l, "wrap");
            lua.PushInteger(functions.Count);
            functions.Add(f);
            lua.PushCClosure(dispatcher, 1);
            lua.Call(1, 1);
        }

        /// <summary>Pushes the error handler for a protected call; returns its stack index.</summary>
        public static int pushTry(IntPtr l)
        {
            cache(l).pushR(l, "try");
            return lua(l).GetTop();
        }

        /// <summary>The values from index from to the top: null, the one value, or an object[].</summary>
        internal static object results(IntPtr l, int from)
        {
            int n = lua(l).GetTop() - from + 1;
            if (n <= 0)
            {
                return null;
            }
            if (n == 1)
            {
                return checkVar(l, from, typeof(object));
            }
            object[] r = new object[n];
            for (int i = 0; i < n; i++)
            {
                r[i] = checkVar(l, from + i, typeof(object));
            }
            return r;
        }

        // ---- C# to Lua ----

        public static void pushValue(IntPtr l, object o)
        {
            Lua lua = LuaObject.lua(l);
            switch (o)
            {
                case null: lua.PushNil(); return;
                case bool b: lua.PushBoolean(b); return;
                case string s: lua.PushString(s); return;
                case Enum e: lua.PushInteger(Convert.ToInt64(e)); return;
                case float f: lua.PushNumber(f); return;
                case double d: lua.PushNumber(d); return;
                case decimal m: lua.PushNumber((double)m); return;
                case ulong u: lua.PushInteger((long)u); return;
                case IntPtr p: lua.PushLightUserData(p); return;
                case LuaVar v: v.push(l); return;
                case LuaCSFunction f: pushFunction(l, f); return;
            }
            if (o.GetType().IsPrimitive)
            {
                lua.PushInteger(Convert.ToInt64(o));
                return;
            }
            pushObject(l, o);
        }

        public static void pushEnum(IntPtr l, int e)
        {
            lua(l).PushInteger(e);
        }

        static void pushObject(IntPtr l, object o)
        {
            Lua lua = LuaObject.lua(l);
            Cache c = cache(l);
            bool byRef = !o.GetType().IsValueType;
            int id;
            if (byRef && c.ids.TryGetValue(o, out id))
            {
                c.pushR(l, "cache");
                if (lua.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(2);
            }
            id = ++c.nextId;
            c.objs[id] = o;
            if (byRef)
            {
                c.ids[o] = id;
            }
            Marshal.WriteInt32(lua.NewUserData(4), id);
            pushMeta(l, o.GetType());
            lua.SetMetaTable(-2);
            c.pushR(l, "cache");
            lua.PushCopy(-2);
            lua.RawSetInteger(-2, id);
            lua.Pop(1);
        }

        // The instance metatable of the nearest bound type in t's chain; an unbound chain is bound by reflection.
        static void pushMeta(IntPtr l, Type t)
        {
            Cache c = cache(l);
            int r = 0;
            for (Type b = t; b != null && !c.metas.TryGetValue(b, out r); b = b.BaseType)
            {
            }
            if (r == 0)
            {
                reflect(l, t, null, false);
                r = c.metas[t];
            }
            lua(l).RawGetInteger(LuaRegistry.Index, r);
        }

        static int gc(IntPtr l)
        {
            Cache c = cache(l);
            int id = Marshal.ReadInt32(lua(l).ToUserData(1));
            object o;
            if (c.objs.TryGetValue(id, out o))
            {
                c.objs.Remove(id);
                int cur;
                if (!o.GetType().IsValueType && c.ids.TryGetValue(o, out cur) && cur == id)
                {
                    c.ids.Remove(o);
                }
            }
            return 0;
        }

        static int tostr(IntPtr l)
        {
            object o = checkObj(l, 1);
            pushValue(l, o == null ? "null" : o.ToString());
            return 1;
        }

        static int eq(IntPtr l)
        {
            pushValue(l, Equals(checkObj(l, 1), checkObj(l, 2)));
            return 1;
        }

        // ---- Lua to C# ----

        /// <summary>The C# object of the userdata at p, or null.</summary>
        public static object checkObj(IntPtr l, int p)
        {
            Lua lua = LuaObject.lua(l);
            if (lua.Type(p) != LuaType.UserData)
            {
                return null;
            }
            object o;
            cache(l).objs.TryGetValue(Marshal.ReadInt32(lua.ToUserData(p)), out o);
            return o;
        }

        /// <summary>The object a method was called on (slot 1).</summary>
        public static object checkSelf(IntPtr l)
        {
            object o = checkObj(l, 1);
            if (o == null)
            {
                throw new Exception("arg 1 expects self, got " + lua(l).TypeName(lua(l).Type(1)));
            }
            return o;
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)checkVar(l, p, typeof(T));
            return true;
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T v)
        {
            // SLua's checkEnum reads the slot with luaL_checkinteger and raises an error on
            // anything but a number. This stub goes through checkVar and coerce instead, so a Lua
            // true becomes the enum value 1.
            v = (T)checkVar(l, p, typeof(T));
            return true;
        }

        /// <summary>The arguments from p to the top, as T.</summary>
        public static bool checkParams<T>(IntPtr l, int p, out T[] v)
        {
            int top = lua(l).GetTop();
            v = new T[Math.Max(0, top - p + 1)];
            for (int i = 0; i < v.Length; i++)
            {
                v[i] = (T)checkVar(l, p + i, typeof(T));
            }
            return true;
        }

        /// <summary>Pushes the function at p (if it is one), for reading as a LuaDelegate at -1.</summary>
        public static int extractFunction(IntPtr l, int p)
        {
            // SLua's extractFunction also accepts a table such as {"+=", f} or {"-=", f},
            // returning 1 or 2 to add f to a delegate or remove it, and throws for other value
            // types. This stub pushes only a plain function, pushes nothing otherwise, and always
            // returns 0.
            if (lua(l).Type(p) == LuaType.Function)
            {
                lua(l).PushCopy(p);
            }
            return 0;
        }

        /// <summary>The value at p converted to t; throws when it cannot be.</summary>
        public static object checkVar(IntPtr l, int p, Type t)
        {
            Lua lua = LuaObject.lua(l);
            p = lua.AbsIndex(p);
            if (t.IsByRef)
            {
                t = t.GetElementType();
            }
            Type under = Nullable.GetUnderlyingType(t);
            object o;
            switch (lua.Type(p))
            {
                case LuaType.None:
                case LuaType.Nil:
                    if (t.IsValueType && under == null)
                    {
                        throw new Exception("arg " + p + " expects " + t.Name + ", got nil");
                    }
                    return null;
                case LuaType.Boolean:
                    o = lua.ToBoolean(p);
                    break;
                case LuaType.Number:
                    o = lua.ToNumber(p);
                    break;
                case LuaType.String:
                    if (t == typeof(byte[]))
                    {
                        return lua.ToBuffer(p, false);
                    }
                    if (t == typeof(Type))
                    {
                        return findType(lua.ToString(p, false));
                    }
                    o = lua.ToString(p, false);
                    break;
                case LuaType.Table:
                    if (t == typeof(Type))
                    {
                        lua.GetField(p, "__typename");
                        string name = lua.ToString(-1, false);
                        lua.Pop(1);
                        return name == null ? null : Type.GetType(name);
                    }
                    lua.PushCopy(p);
                    var table = new LuaTable(LuaState.get(l), lua.Ref(LuaRegistry.Index));
                    if (t.IsArray)
                    {
                        Type e = t.GetElementType();
                        var list = table.Select(pair => coerce(pair.value, e)).ToArray();
                        Array a = Array.CreateInstance(e, list.Length);
                        Array.Copy(list, a, list.Length);
                        return a;
                    }
                    o = table;
                    break;
                case LuaType.Function:
                    if (typeof(Delegate).IsAssignableFrom(t) || t == typeof(LuaDelegate))
                    {
                        LuaDelegate ld = luaDelegate(l, p);
                        if (t == typeof(LuaDelegate))
                        {
                            return ld;
                        }
                        if (ld.d == null || !t.IsInstanceOfType(ld.d))
                        {
                            ld.d = makeDelegate(ld, t);
                        }
                        return ld.d;
                    }
                    lua.PushCopy(p);
                    o = new LuaFunction(LuaState.get(l), lua.Ref(LuaRegistry.Index));
                    break;
                case LuaType.UserData:
                    o = checkObj(l, p);
                    break;
                case LuaType.LightUserData:
                    o = lua.ToUserData(p);
                    break;
                default:
                    o = null;
                    break;
            }
            return coerce(o, under ?? t);
        }

        static object coerce(object o, Type t)
        {
            if (o == null || t == typeof(object) || t.IsInstanceOfType(o))
            {
                return o;
            }
            if (o is double d && (t.IsEnum || (t.IsPrimitive && t != typeof(float) && t != typeof(double))))
            {
                o = (long)d;
            }
            if (t.IsEnum)
            {
                return Enum.ToObject(t, Convert.ToInt64(o));
            }
            if (o is IConvertible && typeof(IConvertible).IsAssignableFrom(t))
            {
                return Convert.ChangeType(o, t, CultureInfo.InvariantCulture);
            }
            throw new InvalidCastException(o.GetType().Name + " cannot be used as " + t.Name);
        }

        static LuaDelegate luaDelegate(IntPtr l, int p)
        {
            Lua lua = LuaObject.lua(l);
            Cache c = cache(l);
            IntPtr key = lua.ToPointer(p);
            LuaDelegate ld;
            if (!c.delegates.TryGetValue(key, out ld))
            {
                lua.PushCopy(p);
                ld = new LuaDelegate(c.state, lua.Ref(LuaRegistry.Index));
                c.delegates[key] = ld;
            }
            return ld;
        }

        // A delegate of type t that calls f with its arguments and converts f's result.
        static Delegate makeDelegate(LuaFunction f, Type t)
        {
            MethodInfo invoke = t.GetMethod("Invoke");
            var ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression call = Expression.Call(Expression.Constant(f), typeof(LuaFunction).GetMethod("call", new[] { typeof(object[]) }),
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))));
            if (invoke.ReturnType != typeof(void))
            {
                call = Expression.Convert(Expression.Call(typeof(LuaObject).GetMethod("coerce", BindingFlags.NonPublic | BindingFlags.Static),
                    call, Expression.Constant(invoke.ReturnType)), invoke.ReturnType);
            }
            return Expression.Lambda(t, call, ps).Compile();
        }

        static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();

        static Type findType(string name)
        {
            Type t;
            if (!typesByName.TryGetValue(name, out t))
            {
                t = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                    .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } })
                    .FirstOrDefault(x => x.FullName == name || x.Name == name);
                typesByName[name] = t;
            }
            return t;
        }

        /// <summary>Whether the value at p can be passed as t.</summary>
        public static bool matchType(IntPtr l, int p, Type t)
        {
            Lua lua = LuaObject.lua(l);
            if (t.IsByRef)
            {
                t = t.GetElementType();
            }
            Type under = Nullable.GetUnderlyingType(t);
            if (under != null)
            {
                if (lua.IsNoneOrNil(p)) return true;
                t = under;
            }
            if (t == typeof(object))
            {
                return true;
            }
            switch (lua.Type(p))
            {
                case LuaType.None:
                case LuaType.Nil: return !t.IsValueType;
                case LuaType.Boolean: return t == typeof(bool);
                case LuaType.Number: return t.IsEnum || (t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr));
                case LuaType.String: return t == typeof(string) || t == typeof(byte[]) || t == typeof(Type) || t == typeof(char);
                case LuaType.Table: return t == typeof(LuaTable) || t.IsArray || t == typeof(Type);
                case LuaType.Function: return typeof(LuaFunction).IsAssignableFrom(t) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.UserData: return t.IsInstanceOfType(checkObj(l, p));
                case LuaType.LightUserData: return t == typeof(IntPtr);
            }
            return false;
        }

        /// <summary>Whether the call has exactly the arguments from..total and they can be passed as t.</summary>
        public static bool matchType(IntPtr l, int total, int from, params Type[] t)
        {
            if (total - from + 1 != t.Length)
            {
                return false;
            }
            for (int i = 0; i < t.Length; i++)
            {
                if (!matchType(l, from + i, t[i]))
                {
                    return false;
                }
            }
            return true;
        }

        // ---- type registration ----

        /// <summary>Opens the table of a type's members; createTypeMetatable closes it.</summary>
        public static void getTypeTable(IntPtr l, string name)
        {
            cache(l).pushR(l, "newtype");
            lua(l).PushString(name);
            lua(l).Call(1, 1);
        }

        /// <summary>Pushes the global table of an enum; the caller pops it.</summary>
        public static void getEnumTable(IntPtr l, string name)
        {
            cache(l).pushR(l, "path");
            lua(l).PushString(name);
            lua(l).Call(1, 1);
        }

        /// <summary>An enum value in the open enum table.</summary>
        public static void addMember(IntPtr l, int v, string name)
        {
            lua(l).PushInteger(v);
            lua(l).SetField(-2, name);
        }

        /// <summary>A method; a name ending in _s is a static one, called without self.</summary>
        public static void addMember(IntPtr l, LuaCSFunction func)
        {
            string name = func.Method.Name;
            if (name.EndsWith("_s"))
            {
                addMember(l, name.Substring(0, name.Length - 2), func, "sm");
            }
            else
            {
                addMember(l, name, func, "i");
            }
        }

        /// <summary>A property with its getter and setter (either may be null).</summary>
        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            if (get != null)
            {
                addMember(l, name, get, instance ? "g" : "sg");
            }
            if (set != null)
            {
                addMember(l, name, set, instance ? "s" : "ss");
            }
        }

        static void addMember(IntPtr l, string name, LuaCSFunction f, string part)
        {
            Lua lua = LuaObject.lua(l);
            lua.GetField(-1, part);
            pushFunction(l, f);
            lua.SetField(-2, name);
            lua.Pop(1);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        /// <summary>
        /// Closes the open type table: the global class table (static members, calling it runs con)
        /// and the metatable of self's objects, which falls back to parent's members.
        /// </summary>
        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            createTypeMetatable(l, con, self, parent, true);
        }

        static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent, bool global)
        {
            Lua lua = LuaObject.lua(l);
            Cache c = cache(l);
            int tt = lua.GetTop();
            c.pushR(l, "define");
            lua.PushCopy(tt);
            if (con != null) pushFunction(l, con); else lua.PushNil();
            lua.PushString(self.AssemblyQualifiedName);
            if (parent != null) pushMeta(l, parent); else lua.PushNil();
            lua.PushBoolean(global);
            lua.Call(5, 1);
            c.metas[self] = lua.Ref(LuaRegistry.Index);
            lua.SetTop(tt - 1);
        }

        /// <summary>
        /// Registers type t by reflection: its public constructors, methods, properties and fields
        /// (declared in t; inherited ones through the base type's registration), or an enum's values.
        /// Stands in for a generated wrapper's reg in one line.
        /// </summary>
        public static void reflect(IntPtr l, Type t)
        {
            reflect(l, t, null, true);
        }

        /// <summary>As reflect(l, t), under the given Lua name (a nested type the stand-in declares in a shared base class).</summary>
        public static void reflect(IntPtr l, Type t, string name)
        {
            reflect(l, t, name, true);
        }

        static void reflect(IntPtr l, Type t, string name, bool global)
        {
            name = name ?? luaName(t);
            global = global && !t.ContainsGenericParameters;
            if (t.IsEnum)
            {
                getEnumTable(l, name);
                foreach (object v in Enum.GetValues(t))
                {
                    addMember(l, (int)Convert.ToInt64(v), Enum.GetName(t, v));
                }
                lua(l).Pop(1);
                return;
            }
            const BindingFlags flags = BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static;
            getTypeTable(l, name);
            foreach (var group in t.GetMethods(flags).Where(m => !m.IsSpecialName && !m.IsGenericMethodDefinition && usable(m)).GroupBy(m => new { m.Name, m.IsStatic }))
            {
                addMember(l, group.Key.Name, call(group.ToArray(), !group.Key.IsStatic), group.Key.IsStatic ? "sm" : "i");
            }
            foreach (var p in t.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0))
            {
                MethodInfo g = p.GetGetMethod(), s = p.GetSetMethod();
                bool inst = !(g ?? s).IsStatic;
                addMember(l, p.Name, g == null ? null : getter(inst, o => p.GetValue(o)), s == null ? null : setter(inst, p.PropertyType, (o, v) => p.SetValue(o, v)), inst);
            }
            foreach (var f in t.GetFields(flags))
            {
                bool inst = !f.IsStatic;
                addMember(l, f.Name, getter(inst, o => f.GetValue(o)), f.IsInitOnly || f.IsLiteral ? null : setter(inst, f.FieldType, (o, v) => f.SetValue(o, v)), inst);
            }
            var ctors = t.IsAbstract ? new ConstructorInfo[0] : t.GetConstructors().Where(usable).ToArray();
            LuaCSFunction con = ctors.Length > 0 ? call(ctors, false) : null;
            if (t.IsValueType)
            {
                LuaCSFunction withArgs = con;
                con = l2 => lua(l2).GetTop() == 1 || withArgs == null ? push(l2, Activator.CreateInstance(t)) : withArgs(l2);
            }
            Type parent = t.BaseType;
            if (parent == typeof(object) || parent == typeof(ValueType) || parent == typeof(MulticastDelegate))
            {
                parent = null;
            }
            createTypeMetatable(l, con, t, parent, global);
        }

        static string luaName(Type t)
        {
            if (!t.IsGenericType)
            {
                return t.FullName.Replace('+', '.');
            }
            string n = t.Namespace == null ? "" : t.Namespace + ".";
            return n + t.Name.Replace('`', '_') + "_" + string.Join("_", t.GetGenericArguments().Select(a => a.Name));
        }

        static bool usable(MethodBase m)
        {
            return m.GetParameters().All(p => !p.ParameterType.IsPointer && !p.ParameterType.ContainsGenericParameters);
        }

        static int push(IntPtr l, object o)
        {
            pushValue(l, o);
            return 1;
        }

        static LuaCSFunction getter(bool instance, Func<object, object> get)
        {
            return l => push(l, get(instance ? checkSelf(l) : null));
        }

        // Setters get (self or the class table, value).
        static LuaCSFunction setter(bool instance, Type type, Action<object, object> set)
        {
            return l =>
            {
                set(instance ? checkSelf(l) : null, checkVar(l, 2, type));
                return 0;
            };
        }

        // Calls the first overload the arguments fit. Instance methods and constructors (called
        // through the class table) find their arguments from slot 2.
        static LuaCSFunction call(MethodBase[] overloads, bool instance)
        {
            bool ctor = overloads[0] is ConstructorInfo;
            int from = instance || ctor ? 2 : 1;
            return l =>
            {
                int top = lua(l).GetTop();
                foreach (MethodBase m in overloads)
                {
                    object[] args = arguments(l, m.GetParameters(), from, top);
                    if (args == null)
                    {
                        continue;
                    }
                    object ret;
                    try
                    {
                        ret = ctor ? ((ConstructorInfo)m).Invoke(args) : m.Invoke(instance ? checkSelf(l) : null, args);
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException;
                    }
                    if (!ctor && ((MethodInfo)m).ReturnType == typeof(void))
                    {
                        return 0;
                    }
                    return push(l, ret);
                }
                LuaDLL.luaL_error(l, "No matched override function to call");
                return 0;
            };
        }

        // The converted arguments at from..top for ps, or null when they do not fit.
        static object[] arguments(IntPtr l, ParameterInfo[] ps, int from, int top)
        {
            int n = top - from + 1;
            bool varargs = ps.Length > 0 && ps[ps.Length - 1].IsDefined(typeof(ParamArrayAttribute), false);
            int fixedCount = varargs ? ps.Length - 1 : ps.Length;
            if (n > fixedCount && !varargs)
            {
                return null;
            }
            object[] args = new object[ps.Length];
            for (int i = 0; i < fixedCount; i++)
            {
                if (i >= n)
                {
                    if (!ps[i].HasDefaultValue)
                    {
                        return null;
                    }
                    args[i] = ps[i].DefaultValue;
                }
                else if (matchType(l, from + i, ps[i].ParameterType))
                {
                    args[i] = checkVar(l, from + i, ps[i].ParameterType);
                }
                else
                {
                    return null;
                }
            }
            if (varargs)
            {
                Type e = ps[ps.Length - 1].ParameterType.GetElementType();
                Array rest = Array.CreateInstance(e, Math.Max(0, n - fixedCount));
                for (int i = 0; i < rest.Length; i++)
                {
                    if (!matchType(l, from + fixedCount + i, e))
                    {
                        return null;
                    }
                    rest.SetValue(checkVar(l, from + fixedCount + i, e), i);
                }
                args[ps.Length - 1] = rest;
            }
            return args;
        }
    }
}
