/*
 * Adapts Mount to Lua. Awake caches the LuaComponet on the same GameObject, and Idle, Walk, Stop
 * and Work call a Lua function of the same name through CallSelfLuaFunction; each of these is
 * skipped when the component is absent.
 */
using UnityEngine;
using Pathfinding;

/// <summary>
/// Unity adds a LuaComponet along with this component, so the lookup in Awake normally succeeds.
/// </summary>
[RequireComponent(typeof(LuaComponet))]
public class LuaMount: Mount
{
    private LuaComponet luaComp;
    private void Awake()
    {
        luaComp =GetComponent<LuaComponet>();
    }

    public override void SitOn(Transform trans, Transform root = null)
    {
        if (luaComp != null)
        {
        }
    }

    public override void ComeDown(Transform trans)
    {
        if (luaComp!=null)
        {
            // The dismounting transform is passed as the argument of the Lua function
            // RemovePlayer.
            luaComp.CallSelfLuaFunction("RemovePlayer",trans);
        }
    }

    public override void Idle()
    {
        if (luaComp != null)
        {
            luaComp.CallSelfLuaFunction("Idle");
        }
    }

    public override void Walk()
    {
        if (luaComp != null)
        {
            luaComp.CallSelfLuaFunction("Walk");
        }
    }
    public override void Stop()
    {
        if (luaComp != null)
        {
            luaComp.CallSelfLuaFunction("Stop");
        }
    }

    public override void Work()
    {
        if (luaComp != null)
        {
            luaComp.CallSelfLuaFunction("Work");
        }
    }
}
