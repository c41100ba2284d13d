/*
 * Label toggle button. Setting State swaps the normal sprite between label_select and
 * label_normal. A click does not change State; it reports labelId, type, the opposite of State and
 * this object to clickBackHandler, and the owner decides whether to flip it.
 */
using UnityEngine;
using System;

public class LabelButtonItem : MonoBehaviour
{
    [HideInInspector]
    public int labelId;
    /// <summary>
    /// true关闭状态，默认关闭
    /// </summary>
    [HideInInspector]
    bool state = false;

    public UILabel labelText;
    public UIButton button;
    public Action<int, int, bool, GameObject> clickBackHandler;
    [HideInInspector]
    public int type = 1;
    public bool State{
        get { return state; }
        set {
            state = value;
            show();
        }
    }

    void Start()
    {
        UIEventListener.Get(button.gameObject).onClick += onClickHandler;
    }

    void Update()
    {

    }

    void show()
    {
        if (State)
        button.normalSprite = "label_select";
        else
         button.normalSprite = "label_normal";
    }


    void onClickHandler(GameObject go)
    {
        if (clickBackHandler != null)
        {
            clickBackHandler(labelId, type, !State, this.gameObject);
        }
    }

    public void setLabel(string str)
    {
        labelText.text = str;
    }

    void OnDestroy()
    {
        // The click listener is removed here because Start subscribed it on the button's object.
        UIEventListener.Get(button.gameObject).onClick -= onClickHandler;
        button = null;
        labelText = null;
    }
}
