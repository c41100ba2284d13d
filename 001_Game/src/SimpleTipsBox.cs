using UnityEngine;

/// <summary>
/// The plain tooltip (ToolTipType.CommonSimple): an optional title line over a text.
/// </summary>
public class SimpleTipsBox : UIBaseTooltips
{
    public UILabel m_Title;
    public UILabel m_Content;

    public void SetItem(string title, string content)
    {
        m_Title.text = title;
        m_Title.gameObject.SetActive(!string.IsNullOrEmpty(title));
        m_Content.text = content;
    }
}
