using BelroraEvent;
using UnityEngine;

/// <summary>
/// The input of the AU arrow modes: play cores register for key, space and finger events, and
/// whatever reads the player's input dispatches them here.
/// </summary>
public class InteractController : MonoBehaviour, IEventDispatcher
{
    private EventDispatcher m_Dispatcher = new EventDispatcher();

    public void addEventListener(EditorEventType type, ProcessDelegate call)
    {
        m_Dispatcher.addEventListener(type, call);
    }

    public void removeEventListener(EditorEventType type, ProcessDelegate call)
    {
        m_Dispatcher.removeEventListener(type, call);
    }

    public void dispatch(EditorEvent data)
    {
        m_Dispatcher.dispatch(data);
    }

    public void removeAllEvents()
    {
        m_Dispatcher.removeAllEvents();
    }

    void OnDestroy()
    {
        removeAllEvents();
    }
}
