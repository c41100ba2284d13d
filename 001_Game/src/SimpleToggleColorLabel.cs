/*
 * Styles a UILabel with the normal or the selected LabelStyle, depending on which GameObject a
 * SimpleToggle reports; the label counts as selected when that object is host. Start finds the
 * toggle, applies its current state once and then follows onToggleEvent.
 */
using sdolib;
using UnityEngine;

/// <summary>
/// Toggle label with change color.
/// </summary>
[RequireComponent(typeof (UILabel))]
public class SimpleToggleColorLabel : MonoBehaviour
{
    public UILabelStyles.LabelStyle normal;
    public UILabelStyles.LabelStyle selected;
    private UILabel labelx;

    public SimpleToggle toggle;
    public GameObject host;


    void Start()
    {

        labelx = GetComponent<UILabel>();

        // A toggle not assigned in the inspector is looked for among the parents.
        if (toggle == null)
        {
            toggle = NGUITools.FindInParents<SimpleToggle>(gameObject);
        }

        if (toggle != null)
        {
            ToggleChange(toggle.m_SelectHost);
            toggle.onToggleEvent += ToggleChange;
        }
    }


    void ToggleChange(GameObject go)
    {
        if (toggle == null || go == null)
        {
            return;
        }

        // Any other reported object gives the normal style; a null style leaves the label
        // unchanged.
        bool select = go == host;

        UILabelStyles.LabelStyle style = select ? selected : normal;

        if(style!=null)
        {
            UILabelStyles.CopyStyleToLabel(labelx, style);
        }
    }
}
