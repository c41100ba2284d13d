// Stands in for the NGUI UI plug-in: UIEventListener, a component that turns the input messages
// UICamera sends to its object (OnClick, OnPress ...) into delegate calls.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    public object parameter;

    public VoidDelegate onClick, onDoubleClick, onLongPress, onDragOut;
    public BoolDelegate onHover, onPress, onSelect, onTooltip;

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnDoubleClick() { if (onDoubleClick != null) onDoubleClick(gameObject); }
    void OnLongPress() { if (onLongPress != null) onLongPress(gameObject); }
    void OnHover(bool isOver) { if (onHover != null) onHover(gameObject, isOver); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
    void OnSelect(bool selected) { if (onSelect != null) onSelect(gameObject, selected); }
    void OnTooltip(bool show) { if (onTooltip != null) onTooltip(gameObject, show); }
    void OnDragOut(GameObject go) { if (onDragOut != null) onDragOut(gameObject); }

    // The listener of the object, added on first use.
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}
