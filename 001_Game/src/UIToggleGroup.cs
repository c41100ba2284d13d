using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A set of UIToggles of which one is on: allToggle are the UIToggles under this object, in child
/// order. When another one is switched on, by a click or through SelecedIndex, the others go off
/// and OnToggleChange runs with current set to this group.
/// </summary>
public class UIToggleGroup : MonoBehaviour
{
    public static UIToggleGroup current;

    public List<EventDelegate> OnToggleChange = new List<EventDelegate>();
    public UIToggle[] allToggle;

    private int m_Index = -1;

    public UIToggle selected
    {
        get { return m_Index >= 0 && m_Index < Toggles.Length ? Toggles[m_Index] : null; }
    }

    public int SelecedIndex
    {
        get { return m_Index; }
        set { Select(value); }
    }

    private UIToggle[] Toggles
    {
        get
        {
            if (allToggle == null || allToggle.Length == 0)
                Collect();
            return allToggle;
        }
    }

    private void Collect()
    {
        allToggle = GetComponentsInChildren<UIToggle>(true);
        for (int i = 0; i < allToggle.Length; ++i)
        {
            int index = i;
            EventDelegate.Add(allToggle[i].onChange, delegate
            {
                if (UIToggle.current != null && UIToggle.current.value)
                    Select(index);
            });
        }
    }

    protected virtual void Awake()
    {
        Collect();
    }

    private void Select(int index)
    {
        UIToggle[] toggles = Toggles;
        if (index < 0 || index >= toggles.Length || index == m_Index)
            return;
        m_Index = index;
        for (int i = 0; i < toggles.Length; ++i)
        {
            if (i != index && toggles[i].value)
                toggles[i].Set(false);
        }
        if (!toggles[index].value)
            toggles[index].Set(true);
        current = this;
        try
        {
            EventDelegate.Execute(OnToggleChange);
        }
        finally
        {
            current = null;
        }
    }
}
