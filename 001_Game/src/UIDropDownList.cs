/*
 * Drives a drop-down list whose items are the existing children of ItemParent, gathered once in
 * Awake. Clicking the control shows or hides listRoot. Pressing an item selects it and closes the
 * list, after the optional SelectIndexPreCheck, and hovering slides the highlight onto that item.
 * Select and the SelectedIndex setter call each other to keep the item and index in step, and an
 * index change runs OnChanged with the static current set to this list. The list also closes when
 * the UI camera's selected object changes or when the component is disabled.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class UIDropDownList : UIWidgetContainer
{
    /// <summary>
    /// Index into children of the chosen item; -1 means nothing is selected.
    /// </summary>
    [SerializeField]
    private int mSelectedIndex = -1;
    public static UIDropDownList current;
    private GameObject mSelectedItem;
    [NonSerialized]
    private bool mExecuting;
    List<GameObject> children = new List<GameObject>();


    public UILabel TextLabel;
    public UIWidget bg;
    public Transform listRoot;
    public Transform highlight;

    public Transform ItemParent;

    public List<EventDelegate> OnChanged = new List<EventDelegate>();

    bool opened = false;

    [NonSerialized]
    private GameObject mSelection;

    public event Func<GameObject, string> GetItemLabelAction;
    public event Func<int, bool> SelectIndexPreCheck;

    public GameObject SelectedItem { get { return mSelectedItem; } }

    public int SelectedIndex { get { return mSelectedIndex; } set 
        {
            // Returning early on an equal index stops Select and this setter from recursing into
            // each other. It also means that re-selecting the current item fires no callbacks.
            if (mSelectedIndex == value)
                return;
            
            mSelectedIndex = value; 
            // Select here only records the item, because its own write back to SelectedIndex hits
            // the equality check; the callbacks then run exactly once.
            Select (children [mSelectedIndex].gameObject);
            TriggerCallbacks ();
        }
    }

    void Awake ()
    {   
        if (TextLabel != null)
        {
            // Keeps TextLabel showing the selected item's label each time the selection changes.
            EventDelegate.Add(OnChanged, SetTextHandler);
        }

        for (int i = 0; i < ItemParent.childCount; i++) {
            GameObject child = ItemParent.GetChild (i).gameObject;
            UIEventListener.Get (child).onPress += OnItemPress;
            UIEventListener.Get(child).onHover += OnItemHover;
            children.Add (child);
            // Restores a serialized selection without firing callbacks: Select stores the item,
            // and its write of the same index to SelectedIndex returns early.
            if (mSelectedIndex == i) {
                Select (child);
            }
        }

        HideList ();
    }

    public string GetSelectItemLabel ()
    {
        return GetItemLabel (mSelectedItem);
    }

    string GetItemLabel (GameObject go)
    {
        // A registered GetItemLabelAction supplies every label, even for a null item. Otherwise
        // the text comes from a child named Label (its localized string when it has UILocalize),
        // falling back to the object's name.
        if (GetItemLabelAction != null) {
            return GetItemLabelAction (go);
        }

        if (go == null)
            return string.Empty;

        UILabel name = GameUtils.GetComponentInChildrenByName<UILabel> (go, "Label");
        if (name != null) {
            UILocalize l = name.GetComponent<UILocalize> ();
            if (l != null) {
                return l.GetRealString ();
            }
            return name.text;
        }
        return go.name;      
    }

    void OnDisable ()
    {
        HideList ();
    }

    void SetTextHandler ()
    {
        // current is only non-null while TriggerCallbacks runs, so this handler does nothing when
        // invoked any other way.
        if (current != null && TextLabel != null) {
            TextLabel.text = GetSelectItemLabel ();
        }
    }

    void OnClick ()
    {
        if (!enabled)
            return;

        if (opened) {
            HideList ();
        } else {
            ShowList ();
        }
    }

    void OnItemHover (GameObject go , bool hover)
    {
        if (hover) {
            MoveHightTo (go , true);
        }
    }

    void OnItemPress (GameObject go, bool isPressed)
    {
        if (isPressed) {
            // A false pre-check leaves the selection unchanged and keeps the list open.
            int thick = children.IndexOf (go);
            if (SelectIndexPreCheck != null) {
                if (!SelectIndexPreCheck (thick))
                    return;
            }
            Select (go);
            HideList ();
        }
    }

    void MoveHightTo (GameObject go , bool smool)
    {
        if (highlight == null)
            return;
        if (smool) {
            // Hover moves ease in over 0.1 seconds, while opening the list snaps the highlight
            // into place instead.
            TweenPosition tp = TweenPosition.Begin (highlight.gameObject, 0.1f, go.transform.position);
            tp.method = UITweener.Method.EaseIn;
        } else {
            highlight.transform.position = go.transform.position;
        }
    }

    void MoveHighLight (bool smool = false)
    {
        if (highlight == null)
            return;
        // With nothing selected, the highlight is hidden when the list opens.
        if (SelectedItem == null) {
            Utility.Hide (highlight.gameObject);
        } else {
            Utility.Show (highlight.gameObject);

            MoveHightTo (mSelectedItem , false);
        }
    }

    Vector3 GetHighlightPosition ()
    {
        if (SelectedItem == null )
            return Vector3.zero;
        return SelectedItem.transform.position;
    }

    void Select (GameObject go)
    {
        if (SelectedItem == go)
            return;

        mSelectedItem = go;
        // Example: pressing the third child sets mSelectedItem to it and SelectedIndex to 2, which
        // runs OnChanged once.
        SelectedIndex = children.IndexOf (mSelectedItem);
    }

    void ShowList ()
    {
        opened = true;
        // Remembers the camera's selection at open time; Update closes the list as soon as
        // UICamera.selectedObject differs from it.
        mSelection = UICamera.selectedObject;

        Utility.Show (listRoot.gameObject);
        MoveHighLight ();
    }

    void HideList ()
    {
        opened = false;

        mSelection = null;
        Utility.Hide (listRoot.gameObject);
    }

    protected void TriggerCallbacks ()
    {
        // mExecuting blocks re-entry, so a handler that changes the selection again does not
        // re-run the callbacks. The previous current is restored afterwards.
        if (!mExecuting)
        {
            mExecuting = true;
            UIDropDownList current = UIDropDownList.current;
            UIDropDownList.current = this;
            if (EventDelegate.IsValid (OnChanged)) {
                EventDelegate.Execute (OnChanged);
            }
            UIDropDownList.current = current;
            mExecuting = false;
        }
    }
    void Update ()
    {
        if (opened) {
            if (mSelection != UICamera.selectedObject) {
                HideList ();
            }
        }
    }
}
