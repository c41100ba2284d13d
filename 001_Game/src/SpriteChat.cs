using UnityEngine;

/// <summary>
/// The pet's chat bubble: a label whose background fits the text.
/// </summary>
public class SpriteChat : MonoBehaviour
{
    public UILabel m_Label;
    public UISprite m_Bg;

    public void SetChat(string message)
    {
        m_Label.text = message;
        if (m_Bg != null)
        {
            m_Bg.height = m_Label.height + 20;
        }
    }
}
