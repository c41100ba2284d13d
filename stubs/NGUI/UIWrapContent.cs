// Stands in for the NGUI UI plug-in: UIWrapContent (a few items reused for a long vertical list: the
// items leaving one side of the clip move to the other and are told their new index) and
// UICenterOnChild (springs the scroll view so the child nearest its centre is centred).
using System.Collections.Generic;
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    public int itemSize = 100;
    public int minIndex;
    public int maxIndex;
    public OnInitializeItem onInitializeItem;
    UIPanel mPanel;
    readonly List<Transform> mChildren = new List<Transform>();

    protected virtual void Start()
    {
        SortBasedOnScrollMovement();
        WrapContent();
        if (mPanel != null) mPanel.onClipMove += OnMove;
    }

    void OnMove(UIPanel panel) { WrapContent(); }

    // Lines the items up downwards, in the order of their height.
    public void SortBasedOnScrollMovement()
    {
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        mChildren.Clear();
        for (int i = 0; i < transform.childCount; ++i) mChildren.Add(transform.GetChild(i));
        mChildren.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = new Vector3(0f, -i * itemSize, 0f);
            UpdateItem(t, i);
        }
    }

    // Items farther than half the run of all items from the clip centre jump to the other side.
    public void WrapContent()
    {
        if (mPanel == null) mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        if (mPanel == null) return;
        float extents = itemSize * mChildren.Count * 0.5f;
        if (extents <= 0f) return;
        Vector3[] corners = mPanel.worldCorners;
        Vector3 center = transform.InverseTransformPoint(Vector3.Lerp(corners[0], corners[2], 0.5f));
        bool limited = minIndex != maxIndex;
        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            Vector3 pos = t.localPosition;
            float distance = pos.y - center.y;
            float jump = distance < -extents ? extents * 2f : distance > extents ? -extents * 2f : 0f;
            if (jump == 0f) continue;
            Vector3 moved = pos + new Vector3(0f, jump, 0f);
            int realIndex = Mathf.RoundToInt(moved.y / itemSize);
            if (limited && (realIndex < minIndex || realIndex > maxIndex)) continue;
            t.localPosition = moved;
            UpdateItem(t, i);
        }
    }

    void UpdateItem(Transform item, int index)
    {
        if (onInitializeItem == null) return;
        int realIndex = Mathf.RoundToInt(item.localPosition.y / itemSize);
        onInitializeItem(item.gameObject, index, realIndex);
    }
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    const float springStrength = 8f;
    public OnCenterCallback onCenter;
    GameObject mCenteredObject;
    UIScrollView mScrollView;

    public GameObject centeredObject { get { return mCenteredObject; } }

    protected virtual void Start() { Recenter(); }

    // Centres the active child nearest the centre of the clip.
    public void Recenter()
    {
        if (mScrollView == null) mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        UIPanel panel = mScrollView != null ? mScrollView.panel : NGUITools.FindInParents<UIPanel>(gameObject);
        if (panel == null) return;
        Vector3[] corners = panel.worldCorners;
        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        Transform closest = null;
        float min = float.MaxValue;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (!t.gameObject.activeInHierarchy) continue;
            float d = (t.position - center).sqrMagnitude;
            if (d < min) { min = d; closest = t; }
        }
        CenterOn(closest, center, panel);
    }

    void CenterOn(Transform target, Vector3 panelCenter, UIPanel panel)
    {
        if (target != null && mScrollView != null)
        {
            Transform pt = panel.transform;
            Vector3 offset = pt.InverseTransformPoint(target.position) - pt.InverseTransformPoint(panelCenter);
            offset.z = 0f;
            SpringPanel.Begin(panel.gameObject, pt.localPosition - offset, springStrength);
        }
        mCenteredObject = target != null ? target.gameObject : null;
        if (onCenter != null) onCenter(mCenteredObject);
    }
}
