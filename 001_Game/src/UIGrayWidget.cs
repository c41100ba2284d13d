using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Greys out the widgets of an object and its children (a disabled look); expectGameObject and its
/// children keep their colours. Turning Gray off gives each widget its colour back.
/// </summary>
public class UIGrayWidget : MonoBehaviour
{
    public GameObject expectGameObject;

    private bool m_Gray;
    private readonly Dictionary<UIWidget, Color> m_Colors = new Dictionary<UIWidget, Color>();

    public static UIGrayWidget Get(GameObject go)
    {
        UIGrayWidget gray = go.GetComponent<UIGrayWidget>();
        if (gray == null)
            gray = go.AddComponent<UIGrayWidget>();
        return gray;
    }

    public bool Gray
    {
        get { return m_Gray; }
        set
        {
            if (m_Gray == value)
                return;
            m_Gray = value;
            if (value)
            {
                foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true))
                {
                    if (expectGameObject != null && NGUITools.IsChild(expectGameObject.transform, w.transform))
                        continue;
                    m_Colors[w] = w.color;
                    Color c = w.color;
                    float g = c.r * 0.299f + c.g * 0.587f + c.b * 0.114f;
                    w.color = new Color(g, g, g, c.a);
                }
            }
            else
            {
                foreach (KeyValuePair<UIWidget, Color> pair in m_Colors)
                {
                    if (pair.Key != null)
                        pair.Key.color = pair.Value;
                }
                m_Colors.Clear();
            }
        }
    }
}
