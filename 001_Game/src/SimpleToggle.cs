using System;
using UnityEngine;

/// <summary>
/// Tab bar: its child objects are the tabs and one of them is selected (m_SelectHost). A click on a
/// tab asks onPrevToggleEvent (if set) whether the change is allowed, selects the tab and raises
/// onToggleEvent with it; while m_bSelectable is false a click raises onToggleDisableEvent instead.
/// ToggleButton selects by child index without raising anything; TriggerEvent raises onToggleEvent
/// for the selected tab.
/// </summary>
public class SimpleToggle : MonoBehaviour
{
    public GameObject m_SelectHost;
    public bool m_bSelectable = true;
    public Action<GameObject> onToggleEvent;
    public Action<GameObject> onToggleDisableEvent;
    public Func<GameObject, bool> onPrevToggleEvent;

    private bool m_Listening;

    /// <summary>Adds the handler of tab changes and listens to clicks on the tabs.</summary>
    public void Init(Action<GameObject> onToggle)
    {
        onToggleEvent += onToggle;
        if (m_Listening)
            return;
        m_Listening = true;
        for (int i = 0; i < transform.childCount; ++i)
            UIEventListener.Get(transform.GetChild(i).gameObject).onClick = OnClickTab;
    }

    private void OnClickTab(GameObject go)
    {
        if (!m_bSelectable)
        {
            if (onToggleDisableEvent != null)
                onToggleDisableEvent(go);
            return;
        }
        if (onPrevToggleEvent != null && !onPrevToggleEvent(go))
            return;
        m_SelectHost = go;
        TriggerEvent();
    }

    public void ToggleButton(int index)
    {
        if (index < 0 || index >= transform.childCount)
            return;
        m_SelectHost = transform.GetChild(index).gameObject;
    }

    public void TriggerEvent()
    {
        if (onToggleEvent != null && m_SelectHost != null)
            onToggleEvent(m_SelectHost);
    }
}
