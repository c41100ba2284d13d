using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Put beside a UIScrollView: when the view comes to rest with its content's top edge pulled down
/// to the clip's top, OnDragTop runs (e.g. to load older chat lines).
/// </summary>
public class UIScrollViewControl : MonoBehaviour
{
    public List<EventDelegate> OnDragTop = new List<EventDelegate>();

    private UIScrollView m_ScrollView;
    private UIScrollView.OnDragNotification m_Previous;

    void Awake()
    {
        m_ScrollView = GetComponent<UIScrollView>();
        if (m_ScrollView == null)
            return;
        m_Previous = m_ScrollView.onStoppedMoving;
        m_ScrollView.onStoppedMoving = OnStoppedMoving;
    }

    private void OnStoppedMoving()
    {
        if (m_Previous != null)
            m_Previous();
        UIPanel panel = m_ScrollView.panel;
        if (panel == null)
            return;
        m_ScrollView.InvalidateBounds();
        Vector4 clip = panel.finalClipRegion;
        if (m_ScrollView.bounds.max.y <= clip.y + clip.w * 0.5f)
            EventDelegate.Execute(OnDragTop);
    }
}
