using System.Collections.Generic;
using BelroraEvent;
using UnityEngine;

/// <summary>
/// The input of the AU arrow modes: play cores register for key, space and finger events, and
/// whatever reads the player's input dispatches them here.
/// </summary>
public class InteractController : MonoBehaviour, IEventDispatcher
{
    private Dictionary<EditorEventType, List<ProcessDelegate>> m_Listeners = new Dictionary<EditorEventType, List<ProcessDelegate>>();

    public void addEventListener(EditorEventType type, ProcessDelegate call)
    {
        List<ProcessDelegate> list;
        if (!m_Listeners.TryGetValue(type, out list))
        {
            list = new List<ProcessDelegate>();
            m_Listeners.Add(type, list);
        }
        if (!list.Contains(call))
        {
            list.Add(call);
        }
    }

    public void removeEventListener(EditorEventType type, ProcessDelegate call)
    {
        List<ProcessDelegate> list;
        if (m_Listeners.TryGetValue(type, out list))
        {
            list.Remove(call);
        }
    }

    public void dispatch(EditorEvent data)
    {
        List<ProcessDelegate> list;
        if (m_Listeners.TryGetValue(data.type, out list))
        {
            foreach (ProcessDelegate call in list.ToArray())
            {
                call(data);
            }
        }
    }

    public void removeAllEvents()
    {
        m_Listeners.Clear();
    }

    void OnDestroy()
    {
        removeAllEvents();
    }
}
