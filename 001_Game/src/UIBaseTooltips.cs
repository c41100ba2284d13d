using UnityEngine;

/// <summary>
/// Base of the tooltips of ToolTipPanel: a text label over a background, shown and hidden, and
/// placed by screen point, by local position or by a point in the panel's space.
/// </summary>
public class UIBaseTooltips : MonoBehaviour
{
    public UILabel m_Label;
    public UIWidget m_BackGround;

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

    /// <summary>Moves the tooltip to a screen point, seen through its UI camera (a world point when it has none).</summary>
    public void SetPostion(Vector3 pos)
    {
        Camera uiCamera = NGUIUtil.FindUICamera(gameObject);
        if (uiCamera != null)
        {
            Vector3 world = uiCamera.ScreenToWorldPoint(pos);
            world.z = transform.position.z;
            transform.position = world;
        }
        else
        {
            transform.position = pos;
        }
    }

    public void SetLocalPosition(Vector3 pos)
    {
        transform.localPosition = pos;
    }

    /// <summary>Width and height of the background, zero without one.</summary>
    public Vector2 BackGroundSize()
    {
        if (m_BackGround == null)
        {
            return Vector2.zero;
        }
        return new Vector2(m_BackGround.width, m_BackGround.height);
    }

    /// <summary>Places the tooltip at a point in the space of the panel it belongs to.</summary>
    public void SetPanelPos(Vector3 pos)
    {
        BasePanel panel = GetComponentInParent<BasePanel>();
        if (panel == null || panel.transform == transform.parent)
        {
            transform.localPosition = pos;
            return;
        }
        transform.position = panel.transform.TransformPoint(pos);
    }
}
