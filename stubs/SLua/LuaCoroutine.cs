// Stand-in for SLua's LuaCoroutine, as this game changed it: CheckTreadMapFun, the Lua function
// that LuaComponet calls with its game object when it is destroyed, to check the thread map.
using System;

namespace SLua
{
    public class LuaCoroutine
    {
        const string script = @"
local map = setmetatable({}, { __mode = 'k' })
_G.__threadMap = map
return function(go)
  for co, owner in pairs(map) do
    if owner == go or coroutine.status(co) == 'dead' then map[co] = nil end
  end
end
";

        public static LuaFunction CheckTreadMapFun;

        internal static void reg(IntPtr l, LuaState state)
        {
            CheckTreadMapFun = (LuaFunction)state.doString(script);
        }
    }
}
