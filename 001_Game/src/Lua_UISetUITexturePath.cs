/// <summary>
/// Exposes a UISetUITexturePath component to Lua through SLua. Each static wrapper receives the raw
/// Lua state, reads its arguments off the Lua stack, forwards them to the component and returns how
/// many results it pushed back. Instance wrappers get the component from stack slot 1 via checkSelf
/// and read their own arguments from slot 2 onward, while Get_s has no receiver and reads a
/// GameObject from slot 1. Every wrapper turns a thrown .NET exception into a Lua error carrying
/// the exception text. Lua can reach none of this until reg has filled the type table with the
/// methods and five property pairs and created its metatable.
/// </summary>
public class Lua_UISetUITexturePath : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetAbsolutePath(System.IntPtr l) {
        try {
            // Slot 1 holds the receiver of a Lua colon call: tex:SetAbsolutePath(p) puts tex at
            // slot 1 and p at slot 2, which is why the string is read from slot 2.
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            self.SetAbsolutePath(a1);
            // Returning 0 tells Lua that no values were pushed as results.
            return 0;
        }
        catch(System.Exception e) {
            // Any exception from the argument conversion or the component call becomes a Lua error
            // whose message is the full exception text, stack trace included, so the failure
            // surfaces on the Lua side instead of crossing the native boundary.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int CancleLoading(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            // Only the receiver is read, so any extra arguments passed from Lua are ignored.
            self.CancleLoading();
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int removeTexture(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            self.removeTexture();
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetPath(System.IntPtr l) {
        try {
            // lua_gettop counts every value on the stack, receiver included, so argc is one more
            // than the number of C# arguments. For example, tex:SetPath("a", true) leaves 3 values
            // and selects the two-argument overload.
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            if(argc==2){
                UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
                System.String a1;
                SLua.LuaObject.checkType(l,2,out a1);
                self.SetPath(a1);
                return 0;
            }
            else if(argc==4){
                UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
                System.String a1;
                SLua.LuaObject.checkType(l,2,out a1);
                System.Boolean a2;
                SLua.LuaObject.checkType(l,3,out a2);
                System.Boolean a3;
                SLua.LuaObject.checkType(l,4,out a3);
                self.SetPath(a1,a2,a3);
                return 0;
            }
            else if(argc==3){
                UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
                System.String a1;
                SLua.LuaObject.checkType(l,2,out a1);
                System.Boolean a2;
                SLua.LuaObject.checkType(l,3,out a2);
                self.SetPath(a1,a2);
                return 0;
            }
            // Any other count ends here with a Lua error and no call. That includes a call with
            // only the receiver, or one with five values.
            LuaInterface.LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetPic(System.IntPtr l) {
        try {
            // SetPic reads its four arguments from slots 2 to 5 in order: three strings, then a
            // bool. A Lua call must pass that exact shape after the receiver. Extra trailing
            // values are not checked.
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            System.String a1;
            SLua.LuaObject.checkType(l,2,out a1);
            System.String a2;
            SLua.LuaObject.checkType(l,3,out a2);
            System.String a3;
            SLua.LuaObject.checkType(l,4,out a3);
            System.Boolean a4;
            SLua.LuaObject.checkType(l,5,out a4);
            self.SetPic(a1,a2,a3,a4);
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetDefaultIcon(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            self.SetDefaultIcon();
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int RefreshIcon(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            self.RefreshIcon();
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int SetIconEmpty(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            self.SetIconEmpty();
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int Get_s(System.IntPtr l) {
        try {
            // This is a static wrapper, so there is no receiver and the GameObject sits in slot 1.
            // A Lua caller uses dot syntax, such as UISetUITexturePath.Get(go).
            UnityEngine.GameObject a1;
            SLua.LuaObject.checkType<UnityEngine.GameObject>(l,1,out a1);
            var ret=UISetUITexturePath.Get(a1);
            SLua.LuaObject.pushValue(l,ret);
            // Returning 1 tells Lua that the single value pushed above is the call's result.
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_notFoundPath(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            // Property getters leave the field value on the stack and return 1 so Lua receives it
            // as the read result.
            SLua.LuaObject.pushValue(l,self.notFoundPath);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_notFoundPath(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            System.String v;
            // A property assignment from Lua puts the receiver at slot 1 and the new value at slot
            // 2, hence slot 2 here.
            SLua.LuaObject.checkType(l,2,out v);
            self.notFoundPath=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_mLoadImmediate(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.mLoadImmediate);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_mLoadImmediate(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            System.Boolean v;
            // The Lua value must convert to a boolean before the field is changed. If it does not,
            // the catch reports the error and the field keeps its old value.
            SLua.LuaObject.checkType(l,2,out v);
            self.mLoadImmediate=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_delayLoadTime(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.delayLoadTime);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_delayLoadTime(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            System.Single v;
            // A Lua number is narrowed to a single-precision float before it is stored in
            // delayLoadTime.
            SLua.LuaObject.checkType(l,2,out v);
            self.delayLoadTime=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_IsTemp(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.IsTemp);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_IsTemp(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            System.Boolean v;
            SLua.LuaObject.checkType(l,2,out v);
            self.IsTemp=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_Style(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.Style);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_Style(System.IntPtr l) {
        try {
            UISetUITexturePath self=(UISetUITexturePath)SLua.LuaObject.checkSelf(l);
            System.String v;
            SLua.LuaObject.checkType(l,2,out v);
            self.Style=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        // getTypeTable must run first, because every addMember call below writes into the table it
        // sets up. createTypeMetatable comes last to finish the binding.
        SLua.LuaObject.getTypeTable(l,"UISetUITexturePath");
        // For a plain function entry, SLua takes the Lua-visible name from the delegate's method
        // name. Wrappers ending in _s, such as Get_s, are registered as static under the name
        // without the suffix.
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(SetAbsolutePath));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(CancleLoading));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(removeTexture));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(SetPath));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(SetPic));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(SetDefaultIcon));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(RefreshIcon));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(SetIconEmpty));
        SLua.LuaObject.addMember(l,new LuaInterface.LuaCSFunction(Get_s));
        // Each property pairs a getter and a setter under an explicit Lua name. The trailing true
        // registers it as an instance member, read through the receiver.
        SLua.LuaObject.addMember(l,"notFoundPath",new LuaInterface.LuaCSFunction(get_notFoundPath),new LuaInterface.LuaCSFunction(set_notFoundPath),true);
        SLua.LuaObject.addMember(l,"mLoadImmediate",new LuaInterface.LuaCSFunction(get_mLoadImmediate),new LuaInterface.LuaCSFunction(set_mLoadImmediate),true);
        SLua.LuaObject.addMember(l,"delayLoadTime",new LuaInterface.LuaCSFunction(get_delayLoadTime),new LuaInterface.LuaCSFunction(set_delayLoadTime),true);
        SLua.LuaObject.addMember(l,"IsTemp",new LuaInterface.LuaCSFunction(get_IsTemp),new LuaInterface.LuaCSFunction(set_IsTemp),true);
        SLua.LuaObject.addMember(l,"Style",new LuaInterface.LuaCSFunction(get_Style),new LuaInterface.LuaCSFunction(set_Style),true);
        // Passing MonoBehaviour as the base type links this binding to the base class's binding,
        // so Lua can also reach inherited members that are not listed above.
        SLua.LuaObject.createTypeMetatable(l,null, typeof(UISetUITexturePath),typeof(UnityEngine.MonoBehaviour));
    }
}
