using System;
using UnityEngine;

/// <summary>
/// Scrolls the content of a clipped panel from right to left through its clip region (a marquee);
/// onFinished is called when the content has passed out on the left. UpdateBounds starts it again
/// for new content.
/// </summary>
public class AutoMovePanel : MonoBehaviour
{
    /// <summary>Pixels a second.</summary>
    public float speed = 80f;
    /// <summary>Starts again from the right after each pass.</summary>
    public bool loop;
    public Action onFinished;

    UIPanel mPanel;
    bool mMoving;
    float mEndOffset;

    public static AutoMovePanel Get(GameObject go)
    {
        return Utility.GetSafeComponent<AutoMovePanel>(go);
    }

    /// <summary>Measures the content and starts it from the right edge of the clip region.</summary>
    public void UpdateBounds()
    {
        if (mPanel == null)
            mPanel = GetComponent<UIPanel>();
        if (mPanel == null)
            return;
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(transform, transform);
        Vector4 clip = mPanel.baseClipRegion;
        float start = bounds.min.x - clip.x - clip.z * 0.5f;
        mEndOffset = bounds.max.x - clip.x + clip.z * 0.5f;
        MoveTo(start);
        mMoving = true;
    }

    void MoveTo(float offset)
    {
        float delta = offset - mPanel.clipOffset.x;
        transform.localPosition -= new Vector3(delta, 0, 0);
        mPanel.clipOffset = new Vector2(offset, mPanel.clipOffset.y);
    }

    void Update()
    {
        if (!mMoving || mPanel == null)
            return;
        float offset = mPanel.clipOffset.x + speed * Time.deltaTime;
        if (offset < mEndOffset)
        {
            MoveTo(offset);
            return;
        }
        MoveTo(mEndOffset);
        mMoving = false;
        if (onFinished != null)
            onFinished();
        if (loop)
            UpdateBounds();
    }
}
