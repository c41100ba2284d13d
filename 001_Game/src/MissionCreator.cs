using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Makes and ends the running mission levels: each is an object under the creator that runs the
/// level's Lua script "game/mission/&lt;id&gt;".
/// </summary>
public class MissionCreator : SingletonMonoBehaviour<MissionCreator>
{
    private Dictionary<int, GameObject> mMissions = new Dictionary<int, GameObject>();

    /// <summary>
    /// The level's mission; asking again for a running one gives it back without restarting it.
    /// </summary>
    public GameObject CreateMission(int id)
    {
        GameObject go;
        if (mMissions.TryGetValue(id, out go) && go != null)
        {
            return go;
        }
        go = Utility.Attach(gameObject, new GameObject("Mission" + id));
        go.AddComponent<LuaComponet>().SetLuaPath(string.Format("game/mission/{0}", id));
        mMissions[id] = go;
        return go;
    }

    public void DestroyMission(int id)
    {
        GameObject go;
        if (mMissions.TryGetValue(id, out go))
        {
            mMissions.Remove(id);
            if (go != null)
            {
                Destroy(go);
            }
        }
    }

    public bool HasMission()
    {
        return mMissions.Count > 0;
    }
}
