using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads avatar assets (bodies, clothes, gems, pets ...) by path, one a frame, high-priority
/// requests first; keeps them in a cache and tells AssetLoaded's listeners each path that
/// finished loading.
/// </summary>
public class AvatarLoader : SingletonMonoBehaviour<AvatarLoader>
{
    public List<Action<string>> AssetLoaded = new List<Action<string>>();

    private Dictionary<string, GameObject> m_Caches = new Dictionary<string, GameObject>();

    private List<string> m_Pending = new List<string>();

    public GameObject GetAssetFromCaches(string path)
    {
        GameObject asset;
        m_Caches.TryGetValue(path, out asset);
        return asset;
    }

    /// <summary>Queues a load of path (at the front when highPriority); a cached or queued path is not queued again.</summary>
    public void AddPendingLoad(string path, bool highPriority)
    {
        if (string.IsNullOrEmpty(path) || m_Caches.ContainsKey(path))
        {
            return;
        }
        if (m_Pending.Contains(path))
        {
            if (!highPriority)
            {
                return;
            }
            m_Pending.Remove(path);
        }
        if (highPriority)
        {
            m_Pending.Insert(0, path);
        }
        else
        {
            m_Pending.Add(path);
        }
    }

    /// <summary>Moves the models of the items (already queued or not) to the front of the queue.</summary>
    public static void SetLoadHighPriority(List<uint> itemIds)
    {
        if (itemIds == null)
        {
            return;
        }
        foreach (uint itemId in itemIds)
        {
            ItemData item = Singleton<ItemReader>.instance.GetItem(itemId);
            if (item != null)
            {
                instance.AddPendingLoad(AvatarTool.GetItemFileName(item), true);
            }
        }
    }

    void Update()
    {
        if (m_Pending.Count == 0)
        {
            return;
        }
        string path = m_Pending[0];
        m_Pending.RemoveAt(0);
        GameObject asset = Resources.Load<GameObject>(path);
        if (asset != null)
        {
            m_Caches[path] = asset;
        }
        WeakAction.Execute(AssetLoaded, path);
    }

    /// <summary>The items gathered between BeginPreload and EndPreload, whose models PreLoad queues.</summary>
    private List<uint> m_Preload = new List<uint>();

    private bool m_Gathering;

    public void BeginPreload()
    {
        m_Preload.Clear();
        m_Gathering = true;
    }

    public void AddPreload(uint itemId)
    {
        if (m_Gathering)
        {
            m_Preload.Add(itemId);
        }
    }

    public void EndPreload()
    {
        m_Gathering = false;
    }

    public void PreLoad()
    {
        foreach (uint itemId in m_Preload)
        {
            ItemData item = Singleton<ItemReader>.instance.GetItem(itemId);
            if (item != null)
            {
                AddPendingLoad(AvatarTool.GetItemFileName(item), false);
            }
        }
        m_Preload.Clear();
    }
}
