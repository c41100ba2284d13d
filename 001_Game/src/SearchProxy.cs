/*
 * Routes a search panel's cancel and confirm events to the callbacks given by BeginSearch, which
 * also sets the title and default text and replaces any earlier callbacks. Cancel runs its
 * callback and always closes the panel. Confirm passes the typed text to its callback and closes
 * the panel only when that returns true, or at once when there is no confirm callback.
 */
using System;
public class SearchProxy : Singleton<SearchProxy>
{
    Action m_CancelCallback;
    Func<string,bool> m_ConformCallback;
    public SearchProxy()
    {
        RegisterEvent();
    }

    public void RegisterEvent()
    {
        SearchPanel.Action_Cancel += CancelSearch;
        SearchPanel.Action_Conform += ConformSearch;
    }

    public void BeginSearch(string strTitle, string strDefaultContent, Action cancel, Func<string, bool> conform)
    {
        SearchPanel seachPanel = UIManager.instance.GetPanelComp<SearchPanel>(UIPath.SearchPanel, true);
        seachPanel.SetTitle(strTitle);
        seachPanel.content = strDefaultContent;
        m_CancelCallback = cancel;
        m_ConformCallback = conform;
    }

    void CancelSearch()
    {
        if (m_CancelCallback != null)
        {
            m_CancelCallback();
        }
        UIManager.instance.DestroyPanel(UIPath.SearchPanel);
    }

    void ConformSearch()
    {
        if (m_ConformCallback != null)
        {
            SearchPanel seachPanel = UIManager.instance.GetPanelComp<SearchPanel>(UIPath.SearchPanel);
            if (seachPanel != null)
            {
                // A false result keeps the panel open with its current content.
                if (m_ConformCallback(seachPanel.content))
                {
                    UIManager.instance.DestroyPanel(UIPath.SearchPanel);
                }
            }
        }
        else
        {
            UIManager.instance.DestroyPanel(UIPath.SearchPanel);
        }
    }
}
