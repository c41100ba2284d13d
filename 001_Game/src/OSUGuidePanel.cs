using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The panel of the OSU-mode tutorial: its score and combo, the teaching role, and the tutorial
/// keys (one prefab a key type) put at screen points under m_KeyRoot by their index.
/// </summary>
public class OSUGuidePanel : BasePanel
{
    public UILabel m_Score;

    public UILabel m_Combo;

    public GameObject m_Role;

    public GameObject m_KeyRoot;

    public GameObject[] m_Prefabs;

    public Camera m_Camera;

    private Dictionary<int, OSUGuideKey> m_Keys = new Dictionary<int, OSUGuideKey>();

    public void SetScore(int score)
    {
        m_Score.text = score.ToString();
    }

    public void SetCombo(int combo)
    {
        m_Combo.text = combo.ToString();
    }

    public void SetRoleActive(bool active)
    {
        m_Role.SetActive(active);
    }

    /// <summary>A key of the type at the screen point; a key already at the index is replaced.</summary>
    public OSUGuideKey LoadKey(int index, OSUGuideKeyType type, Vector3 screenPos)
    {
        DestroyKey(index);
        GameObject prefab = (int)type < m_Prefabs.Length ? m_Prefabs[(int)type] : null;
        GameObject go = prefab != null ? NGUITools.AddChild(m_KeyRoot, prefab) : NGUITools.AddChild(m_KeyRoot);
        go.name = index.ToString();
        go.transform.position = m_Camera.ScreenToWorldPoint(screenPos);
        OSUGuideKey key = Utility.GetSafeComponent<OSUGuideKey>(go);
        key.m_Key = index;
        key.Init(this, new Hashtable());
        m_Keys[index] = key;
        return key;
    }

    public void StepKey(int index)
    {
        OSUGuideKey key;
        if (m_Keys.TryGetValue(index, out key) && key != null)
        {
            key.Step();
        }
    }

    public void DestroyKey(int index)
    {
        OSUGuideKey key;
        if (m_Keys.TryGetValue(index, out key))
        {
            m_Keys.Remove(index);
            if (key != null)
            {
                Destroy(key.gameObject);
            }
        }
    }
}
