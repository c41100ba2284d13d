using UnityEngine;

/// <summary>
/// The notes of the newer client versions: a title, the lines of each version in a scroll view,
/// and the address to get the new client from.
/// </summary>
public class ForceUpdateRulePanel : BaseDialogPanel
{
    public UILabel m_Title;

    public ScrollViewImpl m_ScrollViewImpl;

    public string m_Url = string.Empty;

    public void SetTitle(string title)
    {
        m_Title.text = title;
    }

    public void SetUrl(string url)
    {
        m_Url = url;
    }

    public void ResetView()
    {
        m_ScrollViewImpl.Reset();
    }

    public void AddLabel(string text, int iSpaceY, Color color, int iFontSize, UIWidget.Pivot pivot)
    {
        m_ScrollViewImpl.AddLabel(text, iSpaceY, color, iFontSize, pivot);
    }

    public void EndScrollView()
    {
        m_ScrollViewImpl.End();
    }

    public override void Close()
    {
        base.Close();
        Singleton<HintProxy>.instance.ShowNext(true);
    }
}
