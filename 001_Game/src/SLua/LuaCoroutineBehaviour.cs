using UnityEngine;

namespace SLua
{
    /// <summary>
    /// The behaviour Lua scripts run coroutines on; bound to Lua as SLua.LuaCoroutineBehaviour with
    /// the members of MonoBehaviour (StartCoroutine ...).
    /// </summary>
    public class LuaCoroutineBehaviour : MonoBehaviour
    {
    }
}
