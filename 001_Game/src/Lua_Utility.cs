/// <summary>
/// Exposes the static helpers of Utility to Lua through SLua. Every wrapper is static, so there is
/// no receiver and arguments start at stack slot 1. Each wrapper converts every slot to the C# type
/// the helper expects, calls the helper, then returns 1 when it pushed a result or 0 when it did
/// not. Exceptions become Lua errors carrying the exception text. reg must run before Lua can call
/// any of these; it builds the Utility table with no base type.
/// </summary>
public class Lua_Utility : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Show_s(System.IntPtr l) {
        try {
            UnityEngine.GameObject a1;
            // Slot 1 must convert to a GameObject and slot 2 to a bool. A Lua call such as
            // Utility.Show(go, true) fills them in that order.
            SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
            System.Boolean a2;
            SLua.LuaObject.checkType(l,2,out a2);
            Utility.Show(a1,a2);
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Hide_s(System.IntPtr l) {
        try {
            UnityEngine.GameObject a1;
            SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
            // Hide takes only the GameObject, so any further Lua arguments are ignored.
            Utility.Hide(a1);
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int IsVisible_s(System.IntPtr l) {
        try {
            UnityEngine.GameObject a1;
            SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
            // The helper's result is pushed as the single return value, which is why this wrapper
            // returns 1 rather than 0.
            var ret=Utility.IsVisible(a1);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Attach_s(System.IntPtr l) {
        try {
            UnityEngine.GameObject a1;
            SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
            UnityEngine.GameObject a2;
            SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out a2);
            // Both GameObjects are read in slot order, so swapping them in the Lua call swaps the
            // arguments passed to Attach.
            var ret=Utility.Attach(a1,a2);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SkinnedMeshRenderer_LocalBounds_Scale_s(System.IntPtr l) {
        try {
            UnityEngine.SkinnedMeshRenderer a1;
            SLua.LuaObject.checkType<UnityEngine.SkinnedMeshRenderer>(l,1,out a1);
            System.Single a2;
            // The scale arrives as a Lua number and is narrowed to a float before the helper
            // receives it.
            SLua.LuaObject.checkType(l,2,out a2);
            Utility.SkinnedMeshRenderer_LocalBounds_Scale(a1,a2);
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int IsBipBone_s(System.IntPtr l) {
        try {
            System.String a1;
            // The only argument is a string in slot 1, and the helper's result is returned to Lua
            // as one value.
            SLua.LuaObject.checkType(l,1,out a1);
            var ret=Utility.IsBipBone(a1);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int CreateColorByString_s(System.IntPtr l) {
        try {
            UnityEngine.Color a1;
            // Slot 1 must hold a Color value and slot 2 the string, so a call that passes only a
            // string fails conversion and raises a Lua error.
            SLua.LuaObject.checkType(l,1,out a1);
            System.String a2;
            SLua.LuaObject.checkType(l,2,out a2);
            var ret=Utility.CreateColorByString(a1,a2);
            SLua.LuaObject.pushValue(l,ret);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l,"Utility");
        // Each helper is added by its delegate alone. The _s suffix on the wrapper names marks
        // them as static entries of the Utility table.
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Show_s));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Hide_s));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(IsVisible_s));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Attach_s));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(SkinnedMeshRenderer_LocalBounds_Scale_s));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(IsBipBone_s));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(CreateColorByString_s));
        // No base type is passed here, unlike component bindings that name MonoBehaviour as their
        // parent.
        SLua.LuaObject.createTypeMetatable(l,null, typeof(Utility));
    }
}
