using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An activity window's page list: the pages the activity proxies register, one per activity,
/// and the open panel of a page. ActOpenProxy and ActRechangeProxy are hosts of this kind.
/// </summary>
public class ActPageHost<T> : Singleton<T> where T : class, new()
{
    private List<ActPageInfo> m_Pages = new List<ActPageInfo>();
    private ActPageInfo m_Shown;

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
    /// Opens the activity's page panel and has its ShowPanel fill it; a key of None opens the first
    /// page whose activity the server listed, so the window picks its own activity. Nothing opens
    /// without a page.
    /// </summary>
    public void ShowActivityPanel(ActivityAllInfokey key)
    {
        ActPageInfo page = key.bigtype == ActBigtype.None
            ? m_Pages.Find(p => Singleton<ActProxy>.instance.GetListActivityAllInfo(p.eType, false) != null)
            : m_Pages.Find(p => p.eType.Equals(key));
        if (page != null && page.ShowPanel != null)
        {
            m_Shown = page;
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(page.path, go => page.ShowPanel(page.eType));
        }
    }

    /// <summary>Has the page last shown refresh itself, while its panel is open, when its activity changed.</summary>
    public void UpdatePage(ActivityAllInfokey key)
    {
        if (m_Shown != null && m_Shown.eType.Equals(key) && m_Shown.UpdateInfo != null && GetPanelComp(m_Shown.path) != null)
        {
            m_Shown.UpdateInfo(key);
        }
    }
}
