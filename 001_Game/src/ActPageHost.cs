using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An activity window's page list: the pages the activity proxies register, one per activity,
/// and the open panel of a page. ActOpenProxy and ActRechangeProxy are hosts of this kind.
/// </summary>
public class ActPageHost<T> : Singleton<T> where T : class, new()
{
    private List<ActPageInfo> m_Pages = new List<ActPageInfo>();

    /// <summary>A page registered again for the same activity replaces the earlier one.</summary>
    public void RegisterPage(ActPageInfo info)
    {
        m_Pages.RemoveAll(p => p.eType.Equals(info.eType));
        m_Pages.Add(info);
    }

    /// <summary>The open panel of a page of this host, or null.</summary>
    public Transform GetPanelComp(string path)
    {
        if (!m_Pages.Exists(p => p.path == path))
        {
            return null;
        }
        return SingletonBehaviour<UIManager>.instance.GetPanelComp<Transform>(path);
    }

    /// <summary>
    /// Shows the activity's page (its ShowPanel opens and fills the panel); a key of None opens
    /// the first page, so the window picks its own activity. Nothing opens without a page.
    /// </summary>
    public void ShowActivityPanel(ActivityAllInfokey key)
    {
        ActPageInfo page = key.bigtype == ActBigtype.None ? (m_Pages.Count > 0 ? m_Pages[0] : null) : m_Pages.Find(p => p.eType.Equals(key));
        if (page != null && page.ShowPanel != null)
        {
            page.ShowPanel(page.eType);
        }
    }
}
