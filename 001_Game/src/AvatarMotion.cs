using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the Lua script of the worn motion item (AvatarMotionData) on an avatar, with the item's
/// objects as its assets.
/// </summary>
public class AvatarMotion : MonoBehaviour
{
    public LuaComponet lua;
    public List<GameObject> assets = new List<GameObject>();

    public void doStart(string luaPath)
    {
        if (lua != null && !string.IsNullOrEmpty(luaPath))
        {
            lua.SetLuaPath(luaPath);
        }
    }

    public void doStop()
    {
        if (lua != null && lua.luaObject != null && lua.HasSelfLuaFunction("Stop"))
        {
            lua.CallSelfLuaFunction("Stop");
        }
    }

    public void ClearAssets()
    {
        assets.Clear();
    }

    public void AddAssets(GameObject[] objs)
    {
        if (objs != null)
        {
            assets.AddRange(objs);
        }
    }
}
