using UnityEngine;

/// <summary>
/// Base of a tooltip of the tooltip panel: its text, its background (whose size places it), and
/// where it shows (a screen point, or a point of the panel).
/// </summary>
public class UIBaseTooltips : MonoBehaviour
{
    public UILabel m_Label;

    public UIWidget m_Background;

    public virtual void Show(string text)
    {
        if (m_Label != null)
        {
            m_Label.text = text;
        }
        gameObject.SetActive(true);
    }

    public virtual void Hide()
    {
        gameObject.SetActive(false);
    }

    /// <summary>At the screen point, through the UI camera.</summary>
    public void SetPostion(Vector3 screenPos)
    {
        Camera uiCamera = NGUIUtil.FindUICamera(gameObject);
        if (uiCamera != null)
        {
            transform.position = uiCamera.ScreenToWorldPoint(screenPos);
        }
        else
        {
            transform.position = screenPos;
        }
    }

    public void SetLocalPosition(Vector3 pos)
    {
        transform.localPosition = pos;
    }

    /// <summary>At a point of the tooltip panel's space.</summary>
    public void SetPanelPos(Vector3 pos)
    {
        ToolTipPanel panel = GetComponentInParent<ToolTipPanel>();
        transform.position = panel != null ? panel.transform.TransformPoint(pos) : pos;
    }

    public Vector2 BackGroundSize()
    {
        return m_Background != null ? new Vector2(m_Background.width, m_Background.height) : Vector2.zero;
    }
}
