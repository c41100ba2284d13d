/*
 * Drives a collapsible activity panel with tab toggles. Awake caches the tabs under Root/Tabs, the
 * extend button and the Root position tween, and Start shows or hides the first tab and the prize
 * part from AnchorProxy.ShowPrizeFlag before picking the starting tab. Each extend click flips the
 * shared extends flag, plays the tween in the matching direction, turns the button icon and passes
 * the new state to the static AnchorActivityExends callbacks.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class AnchorActivityPart : MonoBehaviour
{
    /// <summary>
    /// Callbacks given the new expanded state on each extend toggle; being static, the list is
    /// shared by every panel instance.
    /// </summary>
    public static List<System.Action<bool>> AnchorActivityExends = new List<System.Action<bool>>();
    private UITable tabTable;
    private UIToggle CurToggle;
    private List<UIToggle> tabs = new List<UIToggle>();

    private UIButton ExtendBtn;
    private Transform ExtendIcon;
    private TweenPosition tween;
    private Vector3 rotateQ = Vector3.zero;
    /// <summary>
    /// Static, so the expanded state is shared across instances and outlives any one panel; it
    /// starts expanded.
    /// </summary>
    public static bool extends = true;
    private bool inited = false;

    void Awake()
    {
        Transform tabTb = transform.Find("Root/Tabs");
        tabTable = tabTb.gameObject.GetComponent<UITable>();
        int childCount = tabTb.childCount;
        for (int i = 0; i < childCount; i++)
        {
            // Children are looked up by the names tab_0 to tab_(childCount-1), so tab index i in
            // the list matches the name suffix.
            UIToggle tab = tabTb.Find("tab_"+i).GetComponent<UIToggle>();
            if(tab!=null)
                tabs.Add(tab);
        }

        ExtendBtn = transform.Find("Root/ExtendBtn").GetComponent<UIButton>();
        if (ExtendBtn != null)
        {
            ExtendIcon = ExtendBtn.transform.Find("Sprite");
            EventDelegate.Add(ExtendBtn.onClick, OnExtendClick);
        }

        tween = transform.Find("Root").GetComponent<TweenPosition>();
        if (tween != null)
        {
            // Rewound and disabled so the panel sits at the tween's start, the expanded position
            // since PlayReverse expands, until the first click.
            tween.ResetToBeginning();
            tween.enabled = false;
        }
    }

    void Start()
    {
        tabs[0].gameObject.SetActive(AnchorProxy.ShowPrizeFlag);
        tabTable.Reposition();

        GameObject prizePart = transform.Find("Root/PrizePart").gameObject;
        prizePart.SetActive(AnchorProxy.ShowPrizeFlag);
        // When the prize tab is hidden, tab 1 becomes the default selection.
        CurToggle = AnchorProxy.ShowPrizeFlag ? tabs[0] : tabs[1];
        CurToggle.value = true;
    }

    void OnEnable()
    {
    }

    public void SelectType(int index)
    {
        StartCoroutine(delayChange(index));
        if (!extends)
        {
            OnExtendClick();
        }
    }

    IEnumerator delayChange(int index)
    {
        // The toggle is changed on the next frame rather than inside SelectType's call.
        yield return null;
        UIToggle toggle = tabs[index];
        if (toggle == null)
            yield break;
        CurToggle = toggle;
        CurToggle.value = true;
    }

    void OnExtendClick()
    {
        // The flag flips before the tween check, so with no tween the state changes but nothing
        // animates and the callbacks are not called.
        extends = !extends;

        if (tween == null)
            return;
        tween.enabled = true;
        if (extends)
            tween.PlayReverse();
        else
            tween.PlayForward();

        if (ExtendIcon != null)
        {
            // The icon sits at 0 degrees on Y when expanded and is mirrored by 180 degrees when
            // collapsed.
            rotateQ.y = extends ? 0 : 180;
            Quaternion rotate = ExtendIcon.localRotation;
            rotate.eulerAngles = rotateQ;
            ExtendIcon.localRotation = rotate;
        }

        WeakAction.Execute<bool>(AnchorActivityExends, extends);
    }
}
