/*
 * Styles a UILabel with the normal or the selected LabelStyle to match the value of a UIToggle or
 * UIDragToggle. The style is applied once in Start and again on each onChange.
 */
using sdolib;
using UnityEngine;

/// <summary>
/// Toggle label with change color.
/// </summary>
[RequireComponent(typeof(UILabel))]
public class ToggleColorLabel : MonoBehaviour
{
    public UILabelStyles.LabelStyle normal;
    public UILabelStyles.LabelStyle selected;

    public UIToggle toggle;
    public UIDragToggle dragToggle;
    private UILabel label;
    // Use this for initialization
    void Start()
    {

        //关联一个按钮
        if (toggle == null)
        {
            // Parents are searched only when no toggle was set in the inspector; both kinds are
            // then subscribed if found.
            toggle = NGUITools.FindInParents<UIToggle>(gameObject);
            
            if (toggle != null)
            {
                EventDelegate.Add(toggle.onChange, ToggleChange);
            }
            dragToggle = NGUITools.FindInParents<UIDragToggle>(gameObject);
            if (dragToggle)
            {
                EventDelegate.Add(dragToggle.onChange, ToggleChange);
            }
        }
        else
        {
            // With a toggle assigned, a dragToggle set in the inspector is not subscribed.
            EventDelegate.Add(toggle.onChange, ToggleChange);
        }

        label = GetComponent<UILabel>();

        //做一次一次的匹配
       ToggleChange();
    }


    void ToggleChange()
    {
        // A UIToggle takes precedence over a UIDragToggle; with neither, the normal style is used.
        bool select = false;

        if(toggle!=null)
        {
            select = toggle.value;
        }
        else if (dragToggle!= null)
        {
            select = dragToggle.value;
        }


        UILabelStyles.LabelStyle style = select ? selected : normal;

        if(style!=null)
        {
            UILabelStyles.CopyStyleToLabel(label, style);
        }
    }
}
