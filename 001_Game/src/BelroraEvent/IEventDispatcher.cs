using UnityEngine;

namespace BelroraEvent
{
    /// <summary>
    /// 编辑器事件类型
    /// </summary>
    public enum EditorEventType
    {
        /// <summary>
        /// Values are fixed numbers, so a value stored or sent elsewhere keeps its meaning only if
        /// these numbers stay as they are.
        /// </summary>
        ON_KEYDOWN = 1,
        ON_SPACE = 2,
        ON_TAP = 3,
        ON_FINGER = 4,
        ON_KEY_DONE = 5,    // 判定了
        ON_DISTORE = 6
    }

    /// <summary>
    /// 编辑器事件结构,这个结构体是编辑器事件结构，用于广播事件信息
    /// </summary>
    public struct EditorEvent
    {
        /// <summary>
        /// Listeners must check type before casting data or sample, since both are untyped objects.
        /// </summary>
        public EditorEventType type;
        public object data;
        public object sample;
    }

    /// <summary>
    /// 编辑器事件接口
    /// </summary>
    public delegate void ProcessDelegate(EditorEvent data);

    /// <summary>
    /// 事件广播器
    /// </summary>
    public interface IEventDispatcher {

        ///<summary> 注册编辑器事件 </summary>
        void addEventListener(EditorEventType type, ProcessDelegate call);

        ///<summary> 解除编辑器事件 </summary>
        void removeEventListener(EditorEventType type, ProcessDelegate call);

        /// <summary>
        /// Sends the event to the listeners registered for its type.
        /// </summary>
        void dispatch(EditorEvent data);

        void removeAllEvents();
    }
}
