/*
 * Converts the Lua value at stack index p into a typed C# delegate, with one overload per delegate
 * signature. Each overload maps nil to null and a userdata to the object checkObj returns, cast to
 * the delegate type. Otherwise it reads a LuaDelegate from the stack top and reuses its cached
 * field d, or builds a closure that pushes the arguments, calls the Lua function and resets the
 * stack. The Comparison, Func and Predicate closures also read one result. Every overload returns
 * extractFunction's result unchanged.
 */
using System;
using LuaInterface;

namespace SLua {
    public class LuaDelegation: LuaObject {
        /// <summary>
        /// Plain Action overload, the pattern every later overload repeats. The int it returns is
        /// whatever extractFunction gave, on all four exit paths, so the caller gets it whether the
        /// value was nil, userdata or a function.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action ua) {
            LuaDelegate ld;
            // extractFunction runs before any type test; the later checkType reads the LuaDelegate
            // at index -1, the stack top, not at p.
            int op=extractFunction(l,p);
            // A Lua nil gives a null delegate, so the C# side receives no callback at all.
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                // A userdata is taken as an existing C# object and cast straight to Action; a
                // non-null object of another type makes this cast throw InvalidCastException.
                ua=(System.Action)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            // d holds the delegate built earlier for this LuaDelegate, so later checks that obtain
            // the same LuaDelegate return the very same instance, and delegate equality, such as
            // removing a handler with -=, then matches.
            if(ld.d!=null) {
                ua=(System.Action)(ld.d);
                return op;
            }
            // Drops the LuaDelegate entry read at -1 once ld holds it, before the closure is
            // built.
            LuaDLL.lua_pop(l,1);
            // The closure captures the pointer held by the LuaState found for l, not the l passed
            // to this call, so every later invocation works on that state's stack.
            l=LuaState.get(l).L;
            ua=()=>{
                // top, returned by pushTry, is passed to call and is later used to reset the
                // stack, so each invocation needs its own value.
                int top=LuaDelegation.pushTry(l);
                ((LuaFunction)ld).call(0,top);
                // Sets the stack height to top-1, dropping index top and everything above it,
                // results included; for example, top=5 keeps only indices 1 to 4.
                LuaDLL.lua_settop(l,top-1);
            };
            // Stored before returning so the next check of this LuaDelegate takes the ld.d branch
            // and gets this same closure.
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;float&gt;: same steps as the plain Action overload; the closure pushes its
        /// single argument after pushTry and calls with an argument count of 1.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<float> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<float>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<float>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                // The pushed count must equal the first argument to call, here 1, so the Lua
                // function sees exactly this value.
                pushValue(l,a1);
                ((LuaFunction)ld).call(1,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;int&gt;: same flow; the int goes to pushValue unchanged and the call passes
        /// one argument.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<int> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<int>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<int>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                ((LuaFunction)ld).call(1,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;PlayerPublicInfo&gt;: same flow; the instance a1 is handed to pushValue as is,
        /// including when it is null.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<PlayerPublicInfo> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<PlayerPublicInfo>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<PlayerPublicInfo>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                ((LuaFunction)ld).call(1,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;RALSAVO.RLSGetLoverInfoResp&gt;: same flow as the other one-argument
        /// overloads, with a1 passed to pushValue unchanged.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<RALSAVO.RLSGetLoverInfoResp> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<RALSAVO.RLSGetLoverInfoResp>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<RALSAVO.RLSGetLoverInfoResp>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                ((LuaFunction)ld).call(1,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;string&gt;: same flow; a1 may be null and goes to pushValue as given.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<string> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<string>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<string>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                ((LuaFunction)ld).call(1,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;long&gt;: same flow; the long is pushed without conversion.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<long> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<long>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<long>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                ((LuaFunction)ld).call(1,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;object&gt;: same flow; whatever runtime object a1 holds is given to pushValue.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<object> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<object>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<object>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                ((LuaFunction)ld).call(1,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;uint&gt;: same flow, except the argument is widened before pushing.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<uint> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<uint>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<uint>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                // Widened to long, which holds every uint exactly, so 4294967295 reaches pushValue
                // as 4294967295 and is never negative.
                pushValue(l,(long)a1);
                ((LuaFunction)ld).call(1,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;UnityEngine.GameObject&gt;: same flow; the GameObject reference goes to
        /// pushValue unchanged.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<UnityEngine.GameObject> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<UnityEngine.GameObject>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<UnityEngine.GameObject>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                ((LuaFunction)ld).call(1,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;int, Dictionary&lt;int,object&gt;&gt;: same flow with two arguments pushed in
        /// parameter order, so the Lua function receives the int first and the dictionary second.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<int,System.Collections.Generic.Dictionary<int,object>> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<int,System.Collections.Generic.Dictionary<int,object>>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<int,System.Collections.Generic.Dictionary<int,object>>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1,a2)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                pushValue(l,a2);
                ((LuaFunction)ld).call(2,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;int,int&gt;: two-argument form, pushing a1 then a2 and calling with a count of
        /// 2.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<int,int> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<int,int>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<int,int>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1,a2)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                pushValue(l,a2);
                ((LuaFunction)ld).call(2,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;int,string&gt;: two-argument form; the string may be null and is pushed as
        /// given.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<int,string> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<int,string>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<int,string>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1,a2)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                pushValue(l,a2);
                ((LuaFunction)ld).call(2,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Action&lt;object, RespErrorType?&gt;: two-argument form, with the nullable enum boxed
        /// before pushing.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Action<object,System.Nullable<RespErrorType>> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Action<object,System.Nullable<RespErrorType>>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Action<object,System.Nullable<RespErrorType>>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1,a2)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                // Boxing a Nullable with no value yields a null reference; with a value, it boxes
                // the RespErrorType value itself, not a Nullable wrapper.
                pushValue(l,(object)a2);
                ((LuaFunction)ld).call(2,top);
                LuaDLL.lua_settop(l,top-1);
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Comparison&lt;int&gt;: two arguments in, one int result out; callers such as sorts read
        /// its sign as less than, equal or greater.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Comparison<int> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Comparison<int>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Comparison<int>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1,a2)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                pushValue(l,a2);
                ((LuaFunction)ld).call(2,top);
                int ret;
                // The first result sits at top+1; it must be read before the settop below, which
                // discards that slot.
                checkType(l,top+1,out ret);
                LuaDLL.lua_settop(l,top-1);
                return ret;
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Comparison&lt;uint&gt;: same as the int comparison, but both operands are widened to
        /// long first, so values above int.MaxValue stay positive.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Comparison<uint> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Comparison<uint>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Comparison<uint>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1,a2)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,(long)a1);
                pushValue(l,(long)a2);
                ((LuaFunction)ld).call(2,top);
                int ret;
                // The result is read as int, so the Lua function must return a number usable as a
                // sign, for example -1, 0 or 1.
                checkType(l,top+1,out ret);
                LuaDLL.lua_settop(l,top-1);
                return ret;
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Func&lt;int&gt;: no arguments, so call gets a count of 0; the int result is read at
        /// top+1 before the stack is reset.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Func<int> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Func<int>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Func<int>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=()=>{
                int top=LuaDelegation.pushTry(l);
                ((LuaFunction)ld).call(0,top);
                int ret;
                checkType(l,top+1,out ret);
                LuaDLL.lua_settop(l,top-1);
                return ret;
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Func&lt;string,bool&gt;: one string argument; the bool result is taken from top+1 before
        /// settop drops it.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Func<string,bool> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Func<string,bool>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Func<string,bool>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                ((LuaFunction)ld).call(1,top);
                bool ret;
                checkType(l,top+1,out ret);
                LuaDLL.lua_settop(l,top-1);
                return ret;
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Predicate&lt;int&gt;: one int argument, with a bool result read at top+1 and then the
        /// stack reset to top-1.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Predicate<int> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Predicate<int>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Predicate<int>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,a1);
                ((LuaFunction)ld).call(1,top);
                bool ret;
                checkType(l,top+1,out ret);
                LuaDLL.lua_settop(l,top-1);
                return ret;
            };
            ld.d=ua;
            return op;
        }

        

        /// <summary>
        /// Predicate&lt;uint&gt;: like Predicate&lt;int&gt;, but the argument is widened to long
        /// before pushing.
        /// </summary>
        static internal int checkDelegate( IntPtr l,int p,out System.Predicate<uint> ua) {
            LuaDelegate ld;
            int op=extractFunction(l,p);
            if(LuaDLL.lua_isnil(l,p)) {
                ua=null;
                return op;
            }
            else if(LuaDLL.lua_isuserdata(l,p)==1) {
                ua=(System.Predicate<uint>)checkObj(l,p);
                return op;
            }
            checkType(l,-1,out ld);
            if(ld.d!=null) {
                ua=(System.Predicate<uint>)(ld.d);
                return op;
            }
            LuaDLL.lua_pop(l,1);
            l=LuaState.get(l).L;
            ua=(a1)=>{
                int top=LuaDelegation.pushTry(l);
                pushValue(l,(long)a1);
                ((LuaFunction)ld).call(1,top);
                bool ret;
                checkType(l,top+1,out ret);
                LuaDLL.lua_settop(l,top-1);
                return ret;
            };
            ld.d=ua;
            return op;
        }

        /// <summary>
        /// Parameterless constructor that only chains to LuaObject; all conversion goes through the
        /// static overloads.
        /// </summary>
        public LuaDelegation() : base(){}
    }
}
