/*
 * Keeps a listener list per EditorEventType. Adding a listener skips duplicates, and removing one
 * is a no-op for unknown types. Dispatch calls the listeners of the event's type in the order they
 * were added.
 */
using System.Collections.Generic;

namespace BelroraEvent
{
    /// <summary>
    /// Keeps the listeners of each event type and calls them, in the order they were added, when
    /// an event of that type is dispatched.
    /// </summary>
    public class EventDispatcher : IEventDispatcher
    {
        /// <summary>
        /// A type's list is created on its first add and kept even after it empties.
        /// </summary>
        private Dictionary<EditorEventType, List<ProcessDelegate>> m_Listeners = new Dictionary<EditorEventType, List<ProcessDelegate>>();

        public void addEventListener(EditorEventType type, ProcessDelegate call)
        {
            List<ProcessDelegate> list;
            if (!m_Listeners.TryGetValue(type, out list))
            {
                list = new List<ProcessDelegate>();
                m_Listeners.Add(type, list);
            }
            // A delegate added twice is stored once, so it runs once per dispatch.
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
                // The loop walks a snapshot, so listeners may add or remove listeners during
                // dispatch. Such changes apply from the next dispatch, and a listener removed
                // mid-dispatch still runs this time.
                foreach (ProcessDelegate call in list.ToArray())
                {
                    call(data);
                }
            }
        }

        public void removeAllEvents()
        {
            // Drops every type's list.
            m_Listeners.Clear();
        }
    }
}
