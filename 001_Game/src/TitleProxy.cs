using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows titles: puts a title's prefab (TitleReader path) under a widget and takes it away again.
/// Loaded prefabs are kept until Clear.
/// </summary>
public class TitleProxy : Singleton<TitleProxy>
{
    Dictionary<string, GameObject> m_Prefabs = new Dictionary<string, GameObject>();

    public TitleProxy()
    {}

    /// <summary>
    /// Returns the title instance made under parent, or null when the id has no title.
    /// </summary>
    public GameObject SpawnTitlePrefab(uint titleId, GameObject parent)
    {
        TitleReader.TInfo info = Singleton<TitleReader>.instance.GetItem(titleId);
        if (info == null || string.IsNullOrEmpty(info.path))
        {
            return null;
        }
        GameObject prefab;
        if (!m_Prefabs.TryGetValue(info.path, out prefab) || prefab == null)
        {
            prefab = Resources.Load<GameObject>(info.path);
            m_Prefabs[info.path] = prefab;
        }
        GameObject go = NGUITools.AddChild(parent, prefab);
        DesignationSkin skin = go.GetComponent<DesignationSkin>();
        if (skin != null)
        {
            skin.SetItemId(titleId);
        }
        return go;
    }

    public void DeSpawnTitlePrefab(GameObject go)
    {
        Object.Destroy(go);
    }

    public void Clear()
    {
        m_Prefabs.Clear();
    }
}
