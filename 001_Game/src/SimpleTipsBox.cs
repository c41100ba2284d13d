using UnityEngine;

/// <summary>
/// The plain tooltip (ToolTipType.CommonSimple): an optional title line over a text. SetItem
/// fills both; Show with an empty text keeps the text set.
/// </summary>
public class SimpleTipsBox : UIBaseTooltips
{
    public UILabel m_Title;

    public void SetItem(string title, string content)
    {
        m_Title.text = title;
        m_Title.gameObject.SetActive(!string.IsNullOrEmpty(title));
        m_Label.text = content;
    }

    public override void Show(string text)
    {
        base.Show(string.IsNullOrEmpty(text) ? m_Label.text : text);
    }
}
