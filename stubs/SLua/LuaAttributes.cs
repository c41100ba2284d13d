// Stand-in for SLua's attributes: CustomLuaClass and DoNotToLua (marks read by SLua's code
// generator, which is not here) and LuaBinder (orders the binder classes LuaSvr runs).
using System;

namespace SLua
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public class CustomLuaClassAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DoNotToLuaAttribute : Attribute
    {
    }

    /// <summary>A class whose static Bind(IntPtr) registers types; lower order binds first.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LuaBinderAttribute : Attribute
    {
        public int order;

        public LuaBinderAttribute(int order)
        {
            this.order = order;
        }
    }
}
