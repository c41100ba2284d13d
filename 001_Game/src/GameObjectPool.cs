using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reuses copies of one template object: New gives a stored copy or makes one, Store puts back a
/// copy this pool made (objects from elsewhere are ignored), hidden by deactivating or, with
/// StoreType.Scale, by scaling it to zero.
/// </summary>
public class GameObjectPool
{
    public enum StoreType
    {
        Active,
        Scale,
    }

    public StoreType storeType = StoreType.Active;

    private readonly GameObject m_Template;
    private readonly HashSet<GameObject> m_Made = new HashSet<GameObject>();
    private readonly Stack<GameObject> m_Stored = new Stack<GameObject>();

    public GameObjectPool(GameObject template)
    {
        m_Template = template;
    }

    public GameObject New(Transform parent = null)
    {
        GameObject go = null;
        while (go == null && m_Stored.Count > 0)
            go = m_Stored.Pop();
        if (go == null)
        {
            go = Object.Instantiate(m_Template);
            m_Made.Add(go);
        }
        Transform t = go.transform;
        t.parent = parent != null ? parent : m_Template.transform.parent;
        t.localPosition = m_Template.transform.localPosition;
        t.localRotation = m_Template.transform.localRotation;
        t.localScale = m_Template.transform.localScale;
        go.SetActive(true);
        return go;
    }

    public void Store(GameObject go)
    {
        if (go == null || !m_Made.Contains(go) || m_Stored.Contains(go))
            return;
        if (storeType == StoreType.Scale)
            go.transform.localScale = Vector3.zero;
        else
            go.SetActive(false);
        m_Stored.Push(go);
    }

    /// <summary>Destroys every copy the pool made.</summary>
    public void Clear()
    {
        foreach (GameObject go in m_Made)
        {
            if (go != null)
                Object.Destroy(go);
        }
        m_Made.Clear();
        m_Stored.Clear();
    }
}
