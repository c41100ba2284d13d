/// <summary>
/// Exposes UIRichTextAdvanced to Lua scripts through SLua. Each static method is a native callback
/// that reads the instance and its arguments off the Lua stack, forwards them to the matching
/// member of the wrapped object and pushes any result back. Callbacks follow the Lua C function
/// convention: the int they return is how many values they left on the stack. Every callback
/// catches any .NET exception and reports its text to Lua as an error. reg ties them together: it
/// opens the type table, adds the methods and the get/set pairs for properties, and finishes by
/// building the metatable with the constructor and UIWidget as the parent type. The callbacks keep
/// no state of their own, so all state lives on the wrapped object.
/// </summary>
public class Lua_UIRichTextAdvanced : SLua.LuaObject {
    /// <summary>
    /// This attribute lets the static method be handed to native Lua code as a function pointer,
    /// which ahead-of-time compiled Unity builds require. Every callback in the class carries it
    /// for the same reason, so a new callback needs it too.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            // No Lua arguments are read here, so the object is always built with the parameterless
            // constructor, whatever the script passes.
            UIRichTextAdvanced o = new UIRichTextAdvanced();
            // Pushing the new object and returning 1 hands exactly one value back to the script
            // that called the constructor.
            SLua.LuaObject.pushValue(l, o);
            return 1;
        } catch (System.Exception e) {
            // Any exception raised in the try block becomes a Lua error whose message is the full
            // exception string, including the .NET stack trace text. That covers a failed argument
            // check or cast as well as a throw from the wrapped object.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            // Returning 0 tells Lua that this path pushed no values.
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int RemoveSymbolGameObject(System.IntPtr l) {
        try {
            // checkSelf reads stack slot 1, which holds the receiver of a colon call such as
            // obj:RemoveSymbolGameObject(info). If that slot holds some other type, the cast
            // throws and the catch below reports it to Lua.
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            RichTextFormat.TextSymbolInfo a1;
            // The first real argument sits at slot 2, because slot 1 holds the instance. Every
            // wrapper in this class numbers its arguments with that one-slot shift.
            SLua.LuaObject.checkType<RichTextFormat.TextSymbolInfo>(l, 2, out a1);
            self.RemoveSymbolGameObject(a1);
            // The wrapped method returns nothing, so nothing is pushed and the count is 0.
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int IsScrollToTopAndBottom(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            bool a1;
            // The flag read from slot 2 is passed through unchanged, and the wrapped method
            // decides what it means.
            SLua.LuaObject.checkType(l, 2, out a1);
            var ret = self.IsScrollToTopAndBottom(a1);
            // The boolean result is pushed, and returning 1 tells Lua that one value came back.
            SLua.LuaObject.pushValue(l, ret);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int MarkAsChanged(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            // Only the instance is read, so any extra values a script passes are left on the stack
            // unread.
            self.MarkAsChanged();
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int Clear(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            self.Clear();
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int IsVisable(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            RichTextFormat.TextSymbolInfo a1;
            SLua.LuaObject.checkType<RichTextFormat.TextSymbolInfo>(l, 2, out a1);
            // pushValue picks the overload that matches the result type of the wrapped method, and
            // one value is returned to the script.
            var ret = self.IsVisable(a1);
            SLua.LuaObject.pushValue(l, ret);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int Draw(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            self.Draw();
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int ApplyContentInfo(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            RichTextFormat.TextContentInfo a1;
            // The content info is read at slot 2 and the two flags at slots 3 and 4, in the same
            // order as the parameters of ApplyContentInfo.
            SLua.LuaObject.checkType<RichTextFormat.TextContentInfo>(l, 2, out a1);
            bool a2;
            SLua.LuaObject.checkType(l, 3, out a2);
            bool a3;
            SLua.LuaObject.checkType(l, 4, out a3);
            // All three reads finish before this call. If reading any slot throws, the wrapped
            // object is never touched.
            self.ApplyContentInfo(a1, a2, a3);
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int RemoveTextContentInfo(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            RichTextFormat.TextContentInfo a1;
            SLua.LuaObject.checkType<RichTextFormat.TextContentInfo>(l, 2, out a1);
            self.RemoveTextContentInfo(a1);
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int ApplyString(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            string a1;
            // Worked example: obj:ApplyString("hi", true, false) puts obj at slot 1, "hi" at slot
            // 2, true at slot 3 and false at slot 4. They land in a1, a2 and a3 in that order.
            SLua.LuaObject.checkType(l, 2, out a1);
            bool a2;
            SLua.LuaObject.checkType(l, 3, out a2);
            bool a3;
            SLua.LuaObject.checkType(l, 4, out a3);
            var ret = self.ApplyString(a1, a2, a3);
            // Unlike ApplyContentInfo, this wrapper passes the wrapped method's result back, so
            // the count is 1 instead of 0.
            SLua.LuaObject.pushValue(l, ret);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int ScrollToTop(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            bool a1;
            SLua.LuaObject.checkType(l, 2, out a1);
            // The boolean at slot 2 goes straight to the scroll method. ScrollToBottom below has
            // the same shape.
            self.ScrollToTop(a1);
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int ScrollToBottom(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            bool a1;
            SLua.LuaObject.checkType(l, 2, out a1);
            self.ScrollToBottom(a1);
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_RepostionScrollViewOnClear(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            // A property read from Lua, such as obj.RepostionScrollViewOnClear, arrives here with
            // the instance in slot 1 and leaves one value on the stack.
            SLua.LuaObject.pushValue(l, self.RepostionScrollViewOnClear);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_RepostionScrollViewOnClear(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            bool v;
            // For an assignment such as obj.RepostionScrollViewOnClear = v, the new value sits at
            // slot 2. The property is assigned only after that read succeeds, so the setters below
            // follow the same pattern.
            SLua.LuaObject.checkType(l, 2, out v);
            self.RepostionScrollViewOnClear = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_content(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            // The TextRootInfo is pushed as the property returns it, and pushValue chooses how it
            // is represented in Lua.
            SLua.LuaObject.pushValue(l, self.content);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_content(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            RichTextFormat.TextRootInfo v;
            SLua.LuaObject.checkType<RichTextFormat.TextRootInfo>(l, 2, out v);
            self.content = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_spriteSizeScale(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.spriteSizeScale);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_spriteSizeScale(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            float v;
            // Lua numbers are narrowed into a float here, so values that need more precision than
            // a float holds are rounded when stored. CustomSizeScale below reads its value the
            // same way.
            SLua.LuaObject.checkType(l, 2, out v);
            self.spriteSizeScale = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CustomSizeScale(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.CustomSizeScale);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_CustomSizeScale(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            float v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.CustomSizeScale = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_extendSymbolDatas(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            // The cast to a UnityEngine.Object array selects the pushValue overload for such
            // arrays, so Lua sees the symbol data as an array of Unity objects.
            SLua.LuaObject.pushValue(l, (UnityEngine.Object[])self.extendSymbolDatas);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_extendSymbolDatas(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            BaseTextRichSymbolData[] v;
            // The setter reads the concrete element type, so a Lua value must convert to
            // BaseTextRichSymbolData[], not merely to the wider array type the getter pushes. The
            // property then receives the converted array in a single assignment.
            SLua.LuaObject.checkType<BaseTextRichSymbolData[]>(l, 2, out v);
            self.extendSymbolDatas = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_labelTemp(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.labelTemp);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_labelTemp(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            UILabel v;
            // The value at slot 2 is read as a UILabel before it is stored on the wrapped object.
            SLua.LuaObject.checkType<UILabel>(l, 2, out v);
            self.labelTemp = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_bg(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.bg);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_bg(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            UIWidget v;
            // bg is read as a UIWidget, the same type that reg names as the parent of this
            // binding.
            SLua.LuaObject.checkType<UIWidget>(l, 2, out v);
            self.bg = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CutType(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            // The enum goes to Lua as its integer value, so scripts compare and assign CutType as
            // numbers, not names.
            SLua.LuaObject.pushEnum(l, (int)self.CutType);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_CutType(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            RichTextFormat.MaxLineCutType v;
            // checkEnum reads the number back into a MaxLineCutType, which keeps the round trip
            // symmetric with the getter above.
            SLua.LuaObject.checkEnum<RichTextFormat.MaxLineCutType>(l, 2, out v);
            self.CutType = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_maxLine(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.maxLine);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_maxLine(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            int v;
            // maxLine is read as an int from slot 2 and stored without any range check in this
            // wrapper.
            SLua.LuaObject.checkType(l, 2, out v);
            self.maxLine = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_storageText(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.storageText);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_storageText(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            bool v;
            SLua.LuaObject.checkType(l, 2, out v);
            // storageText is a plain boolean pass-through. Whatever effect it has on later text
            // handling belongs to the wrapped object.
            self.storageText = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_text(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.text);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_text(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            string v;
            SLua.LuaObject.checkType(l, 2, out v);
            // Assigning text goes through the wrapped object's property setter, so any work that
            // setter does on change also runs when a script assigns it.
            self.text = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_atlas(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.atlas);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_atlas(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            UIAtlas v;
            SLua.LuaObject.checkType<UIAtlas>(l, 2, out v);
            self.atlas = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_overflowMethod(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            // overflowMethod crosses to Lua as an integer, the same mapping CutType uses.
            SLua.LuaObject.pushEnum(l, (int)self.overflowMethod);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_overflowMethod(System.IntPtr l) {
        try {
            UIRichTextAdvanced self = (UIRichTextAdvanced)SLua.LuaObject.checkSelf(l);
            RichTextFormat.Overflow v;
            // checkEnum turns the script's number back into RichTextFormat.Overflow before
            // assigning it.
            SLua.LuaObject.checkEnum<RichTextFormat.Overflow>(l, 2, out v);
            self.overflowMethod = v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Builds the Lua-side type in a fixed order. It opens the type table, adds every method and
    /// property, and then creates the metatable that completes the table opened at the top.
    /// </summary>
    public static void reg(System.IntPtr l) {
        // Opens the type table under the name that scripts use for this class. The members added
        // below go into this table.
        SLua.LuaObject.getTypeTable(l, "UIRichTextAdvanced");
        // No name string is passed for methods, so each Lua name comes from the delegate itself
        // and matches the C# method name. Calling it from Lua looks like
        // obj:RemoveSymbolGameObject(info).
        SLua.LuaObject.addMember(l, RemoveSymbolGameObject);
        SLua.LuaObject.addMember(l, IsScrollToTopAndBottom);
        SLua.LuaObject.addMember(l, MarkAsChanged);
        SLua.LuaObject.addMember(l, Clear);
        SLua.LuaObject.addMember(l, IsVisable);
        SLua.LuaObject.addMember(l, Draw);
        SLua.LuaObject.addMember(l, ApplyContentInfo);
        SLua.LuaObject.addMember(l, RemoveTextContentInfo);
        SLua.LuaObject.addMember(l, ApplyString);
        SLua.LuaObject.addMember(l, ScrollToTop);
        SLua.LuaObject.addMember(l, ScrollToBottom);
        // Each property entry pairs a getter and a setter under an explicit name. The trailing
        // true marks an instance member, which matches getters and setters that all call checkSelf
        // on slot 1.
        SLua.LuaObject.addMember(l, "RepostionScrollViewOnClear", get_RepostionScrollViewOnClear, set_RepostionScrollViewOnClear, true);
        SLua.LuaObject.addMember(l, "content", get_content, set_content, true);
        SLua.LuaObject.addMember(l, "spriteSizeScale", get_spriteSizeScale, set_spriteSizeScale, true);
        SLua.LuaObject.addMember(l, "CustomSizeScale", get_CustomSizeScale, set_CustomSizeScale, true);
        // Lua reads extendSymbolDatas as an array of UnityEngine.Object, but any value it assigns
        // must convert to BaseTextRichSymbolData[].
        SLua.LuaObject.addMember(l, "extendSymbolDatas", get_extendSymbolDatas, set_extendSymbolDatas, true);
        SLua.LuaObject.addMember(l, "labelTemp", get_labelTemp, set_labelTemp, true);
        SLua.LuaObject.addMember(l, "bg", get_bg, set_bg, true);
        // CutType and overflowMethod are the only enum properties. They travel as integers in both
        // directions through pushEnum and checkEnum.
        SLua.LuaObject.addMember(l, "CutType", get_CutType, set_CutType, true);
        SLua.LuaObject.addMember(l, "maxLine", get_maxLine, set_maxLine, true);
        SLua.LuaObject.addMember(l, "storageText", get_storageText, set_storageText, true);
        SLua.LuaObject.addMember(l, "text", get_text, set_text, true);
        SLua.LuaObject.addMember(l, "atlas", get_atlas, set_atlas, true);
        SLua.LuaObject.addMember(l, "overflowMethod", get_overflowMethod, set_overflowMethod, true);
        // This final step makes the constructor the callable for creating instances from Lua. It
        // also names UIWidget as the parent type, so members not added above can be looked up on
        // the parent type's binding.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(UIRichTextAdvanced), typeof(UIWidget));
    }
}
