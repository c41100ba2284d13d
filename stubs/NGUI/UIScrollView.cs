// Stands in for the NGUI UI plug-in: UIScrollView (content moved under a clipping panel, by drag
// amount, with a scroll bar), SpringPanel (moves a panel over frames), UIDragScrollView and
// UIDraggableCamera. There is no drag input here: content moves by calls.
using UnityEngine;

public partial class UIScrollView : MonoBehaviour
{
    public delegate void OnDragNotification();
    public delegate Vector3 OnCustomConstraint(Bounds b);

    public UIProgressBar verticalScrollBar;
    public OnDragNotification onStoppedMoving;
    public OnCustomConstraint onCustomConstraint;
    UIPanel mPanel;
    Bounds mBounds;
    bool mCalculatedBounds, mIgnoreCallbacks;

    public UIPanel panel { get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; } }
    public bool isDragging { get { return false; } }

    // Bounds of the widgets under the scroll view, in its own space.
    public Bounds bounds
    {
        get
        {
            if (!mCalculatedBounds) { mCalculatedBounds = true; mBounds = NGUIMath.CalculateRelativeWidgetBounds(transform, transform); }
            return mBounds;
        }
    }

    public void InvalidateBounds() { mCalculatedBounds = false; }

    // Moves the content; the clipping region stays where it is on screen.
    void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        UIPanel p = panel;
        if (p != null) p.clipOffset = p.clipOffset - new Vector2(relative.x, relative.y);
        UpdateScrollbars(false);
    }

    // 0 puts the content's left/top edge at the clip's, 1 its right/bottom edge.
    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        UIPanel p = panel;
        if (p == null) return;
        Bounds b = bounds;
        Vector4 clip = p.finalClipRegion;
        float hx = clip.z * 0.5f, hy = clip.w * 0.5f;
        Vector3 move = new Vector3(Mathf.Lerp(clip.x - hx - b.min.x, clip.x + hx - b.max.x, x), Mathf.Lerp(clip.y + hy - b.max.y, clip.y - hy - b.min.y, y), 0f);
        mIgnoreCallbacks = true;
        MoveRelative(move);
        mIgnoreCallbacks = false;
        if (updateScrollbars) UpdateScrollbars(true);
    }

    public void ResetPosition()
    {
        InvalidateBounds();
        SetDragAmount(0f, 0f, true);
    }

    // The scroll bar shows where the clip is over the content.
    internal void UpdateScrollbars(bool recalculateBounds)
    {
        if (recalculateBounds) InvalidateBounds();
        UIPanel p = panel;
        if (verticalScrollBar == null || p == null) return;
        Bounds b = bounds;
        Vector4 clip = p.finalClipRegion;
        if (b.size.y <= clip.w) return;
        bool ignore = mIgnoreCallbacks;
        mIgnoreCallbacks = true;
        verticalScrollBar.value = (b.max.y - clip.y - clip.w * 0.5f) / (b.size.y - clip.w);
        mIgnoreCallbacks = ignore;
    }

    void OnScrollBar()
    {
        if (mIgnoreCallbacks) return;
        SetDragAmount(0f, verticalScrollBar.value, false);
    }

    protected virtual void Start()
    {
        if (verticalScrollBar != null) EventDelegate.Add(verticalScrollBar.onChange, OnScrollBar);
        UpdateScrollbars(true);
    }
}

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public static SpringPanel current;
    Vector3 target;
    float strength;
    public OnFinished onFinished;
    UIPanel mPanel;
    UIScrollView mDrag;

    // Moves the panel of go toward pos over the next frames.
    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }

    protected virtual void Update()
    {
        if (mPanel == null) { mPanel = GetComponent<UIPanel>(); mDrag = GetComponent<UIScrollView>(); }
        Vector3 before = transform.localPosition;
        Vector3 after = Vector3.Lerp(before, target, 1f - Mathf.Exp(-strength * Time.deltaTime));
        bool done = (after - target).sqrMagnitude < 0.0001f;
        if (done) after = target;
        Vector3 offset = after - before;
        transform.localPosition = after;
        if (mPanel != null) mPanel.clipOffset = mPanel.clipOffset - new Vector2(offset.x, offset.y);
        if (mDrag != null) mDrag.UpdateScrollbars(false);
        if (!done) return;
        enabled = false;
        if (onFinished != null) { current = this; onFinished(); current = null; }
        if (mDrag != null && mDrag.onStoppedMoving != null) mDrag.onStoppedMoving();
    }
}

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;

    protected virtual void Start() { if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject); }
}

public class UIDraggableCamera : MonoBehaviour { }
