/*
 * Extends child centering for a UIWrapContent list, tracking which item is centered and its real
 * index. Awake takes the wrap component and the parent scroll view, and records each item's real
 * index as the wrap initializes it. SelectIndex springs the scroll view to a clamped index. When
 * centering finishes on a new object, onCenterFinished fires OnCenterRemove, then OnCenter, then
 * OnChange, each with current set to this only during the call.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIWrapCenterOnChild : UICenterOnChild
{
    public static UIWrapCenterOnChild current;

    public List<EventDelegate> OnCenterRemove = new List<EventDelegate>();
    public List<EventDelegate> OnCenter = new List<EventDelegate>();
    public List<EventDelegate> OnChange = new List<EventDelegate>();
    public UIWrapContent wrap;
    public UIScrollView scrollView;

    public GameObject mNowCenterObject;

    //item -> realIndex
    Dictionary<GameObject, int> dic = new Dictionary<GameObject, int>();

    int mSelectIndex = -1;

    public int SelectIndex
    {
        get
        {
            return mSelectIndex;
        }

        set
        {

            // Clamps the index into the wrap's minIndex..maxIndex range.
            if (value >= wrap.maxIndex)
            {
                mSelectIndex = wrap.maxIndex;
            }
            else if (value <= wrap.minIndex)
            {
                mSelectIndex = wrap.minIndex;
            }
            else
            {
                mSelectIndex = value;
            }

            // The target y is -index * itemSize, so index 3 with itemSize 100 springs to -300. On
            // arrival, the content is rewrapped once per index in the range before recentering.
            SpringPanel.Begin(scrollView.gameObject, new Vector3(0, -mSelectIndex * wrap.itemSize, 0), 13.0f).onFinished = () =>
            {
                for (int i = wrap.minIndex; i < wrap.maxIndex; ++i)
                {
                    wrap.WrapContent();
                }
                base.Recenter();
            };

            wrap.SortBasedOnScrollMovement();
            wrap.WrapContent();
        }
    }


    void Awake()
    {
        wrap = GetComponent<UIWrapContent>();
        scrollView = GetComponentInParent<UIScrollView>();
        wrap.onInitializeItem += wrapInitHandler;
    }

    void wrapInitHandler(GameObject go, int wrapIndex, int realIndex)
    {
        // Keyed by item object, so the map yields the real index of whichever item ends up
        // centered.
        Util.TryAddValue(dic, go, realIndex);
    }

    void Start()
    {
        base.Recenter();
        // The handler is attached after the first Recenter; the initial centered object is
        // announced by the OnCenter call below.
        onCenter = onCenterFinished;

        mNowCenterObject = base.centeredObject;
        current = this;
        EventDelegate.Execute(OnCenter);
        current = null;
    }

    void onCenterFinished(GameObject centeredObject)
    {
        sdolib.DebugerLog.Log("onCenterFinished");
        if (centeredObject != mNowCenterObject)
        {
            sdolib.DebugerLog.Log("onCenterFinished");
            current = this;
            // OnCenterRemove runs while mNowCenterObject still holds the previous item.
            EventDelegate.Execute(OnCenterRemove);
            current = null;
            mNowCenterObject = centeredObject;
            current = this;
            EventDelegate.Execute(OnCenter);
            current = null;
            // mSelectIndex only changes for objects whose real index has been recorded.
            if (dic.ContainsKey(mNowCenterObject))
            {
                mSelectIndex = dic[mNowCenterObject];
            }
        }
        // OnChange fires on every finished centering, even when the centered object did not
        // change.
        current = this;
        EventDelegate.Execute(OnChange);
        current = null;
    }
}
