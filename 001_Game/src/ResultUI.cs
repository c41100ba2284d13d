using UnityEngine;

/// <summary>
/// The judgement display of the AU mode: the sprite of the last judgement and, for a run of
/// perfects, its count.
/// </summary>
public class ResultUI
{
    private GameObject m_Root;
    private UISprite m_Sprite;
    private UILabel m_Count;

    public ResultUI(GameObject root)
    {
        m_Root = root;
        if (root != null)
        {
            m_Sprite = root.GetComponentInChildren<UISprite>(true);
            m_Count = root.GetComponentInChildren<UILabel>(true);
        }
    }

    public void showReslut(SoundEffectEnum value, int perfectCount)
    {
        if (m_Root == null)
        {
            return;
        }
        m_Root.SetActive(true);
        if (m_Sprite != null)
        {
            m_Sprite.spriteName = value.ToString().ToLower();
        }
        if (m_Count != null)
        {
            m_Count.text = perfectCount > 1 ? perfectCount.ToString() : string.Empty;
        }
    }
}
