using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The panel of the OSU-mode tutorial that tutorial keys belong to.
/// </summary>
public class OSUGuidePanel : BasePanel
{
    public RoleRankGuide m_Role;
    public UILabel m_Combo;
    /// <summary>Key prefabs by OSUGuideKeyType.</summary>
    public GameObject[] m_Prefabs = new GameObject[0];
    public Camera m_Camera;
    public GameObject m_KeyRoot;

    private Dictionary<int, GameObject> m_Keys = new Dictionary<int, GameObject>();

    public void SetRoleActive(bool active)
    {
        if (m_Role != null)
            m_Role.gameObject.SetActive(active);
    }

    public void SetScore(int score)
    {
        if (m_Role != null)
            m_Role.SetScore(score.ToString());
    }

    /// <summary>Shows the combo count; no combo (0 or less) hides it.</summary>
    public void SetComboNum(int combo)
    {
        if (m_Combo == null)
            return;
        m_Combo.text = combo.ToString();
        m_Combo.gameObject.SetActive(combo > 0);
    }

    /// <summary>
    /// Puts a key of the type at a position given in UIRoot design pixels (a key already at the
    /// index is replaced) and returns it; null when the type has no prefab.
    /// </summary>
    public OSUGuideKey LoadKey(int index, OSUGuideKeyType eType, Vector3 screenPos, Action<int> actionPerfectPoint, Action<int, int> actionComplete)
    {
        if ((int)eType >= m_Prefabs.Length)
            return null;
        UIRoot root = GetComponentInParent<UIRoot>();
        if (root != null)
        {
            screenPos.x *= (float)Screen.width / root.manualWidth;
            screenPos.y *= (float)Screen.height / root.manualHeight;
        }
        Camera camera = m_Camera != null ? m_Camera : NGUIUtil.FindUICamera(gameObject);
        Vector3 worldPoint = camera != null ? camera.ScreenToWorldPoint(screenPos) : screenPos;
        DestroyKey(index);
        GameObject go = NGUITools.AddChild(m_KeyRoot != null ? m_KeyRoot : gameObject, m_Prefabs[(int)eType]);
        if (go == null)
            return null;
        go.transform.position = worldPoint;
        go.name = index.ToString();
        m_Keys.Add(index, go);
        OSUGuideKey key = go.GetComponent<OSUGuideKey>();
        if (key == null)
            key = go.AddComponent<OSUGuideKey>();
        key.m_Key = index;
        key.m_ActionPerfectPoint += actionPerfectPoint;
        key.m_ActionComplete += actionComplete;
        key.Init(this, new Hashtable());
        return key;
    }

    public OSUGuideKey GetKey(int index)
    {
        GameObject go;
        if (m_Keys.TryGetValue(index, out go) && go != null)
            return go.GetComponent<OSUGuideKey>();
        return null;
    }

    public void StepKey(int index)
    {
        OSUGuideKey key = GetKey(index);
        if (key != null)
            key.Step();
    }

    public void DestroyKey(int index)
    {
        GameObject go;
        if (m_Keys.TryGetValue(index, out go))
        {
            if (go != null)
                Destroy(go);
            m_Keys.Remove(index);
        }
    }

    public void DestroyAllKey()
    {
        foreach (GameObject go in m_Keys.Values)
        {
            if (go != null)
                Destroy(go);
        }
        m_Keys.Clear();
    }
}
