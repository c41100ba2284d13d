// Stands in for the NGUI UI plug-in: UICamera, the event system that delivers input to UI objects
// by the messages OnPress/OnSelect/OnClick/OnDrag/OnHover/OnTooltip. No screen input here: the host and tests
// deliver clicks with SimulateClick, a finger held and dragged with SimulateDrag, and the mouse moved
// over an object with hoveredObject (its tooltip follows as frames pass, in UICamera's Update).
using System.Collections.Generic;
using UnityEngine;

public partial class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public Vector2 pos, delta;
        public GameObject current, pressed, dragged, last;
        public float pressTime, clickTime;
        public bool dragStarted;
        public bool isOverUI { get { return current != null && current != fallThrough; } }
    }

    static List<UICamera> list = new List<UICamera>();
    public static GameObject fallThrough;
    static MouseOrTouch currentTouch;
    public static int currentTouchID = -1;
    public static RaycastHit lastHit;
    static readonly Dictionary<int, MouseOrTouch> mTouches = new Dictionary<int, MouseOrTouch>();
    static GameObject mSelected;
    static GameObject mHover, mTooltip;
    static float mTooltipTime;
    // Seconds the mouse rests on an object before its tooltip is asked for.
    public float tooltipDelay = 1f;

    public static Camera mainCamera
    {
        get { foreach (UICamera c in list) if (c != null && c.enabled) return c.GetComponent<Camera>(); return null; }
    }

    // True while the current touch is over a UI object.
    public static bool isOverUI
    {
        get
        {
            if (currentTouch != null) return currentTouch.isOverUI;
            foreach (MouseOrTouch t in mTouches.Values) if (t.isOverUI) return true;
            return false;
        }
    }

    public static GameObject selectedObject
    {
        get { return mSelected; }
        set
        {
            if (mSelected == value) return;
            GameObject old = mSelected;
            mSelected = value;
            if (old != null) Notify(old, "OnSelect", false);
            if (value != null) Notify(value, "OnSelect", true);
        }
    }

    // The object under the mouse: the one left gets OnHover(false) (its tooltip OnTooltip(false) first),
    // the new one OnHover(true), and its OnTooltip(true) once the mouse has rested on it for tooltipDelay.
    // NGUI's events need a UICamera in the scene: one is made if the scene has none.
    public static GameObject hoveredObject
    {
        get { return mHover != null && mHover.activeInHierarchy ? mHover : null; }
        set
        {
            if (mHover == value) return;
            ShowTooltip(null);
            GameObject old = mHover;
            mHover = value;
            mTooltipTime = 0f;
            if (old != null) Notify(old, "OnHover", false);
            if (value == null) return;
            Notify(value, "OnHover", true);
            UICamera events = list.Find(c => c != null && c.enabled);
            if (events == null)
            {
                GameObject go = new GameObject("UICamera");
                DontDestroyOnLoad(go);
                events = go.AddComponent<UICamera>();
            }
            mTooltipTime = Time.unscaledTime + events.tooltipDelay;
        }
    }

    static void ShowTooltip(GameObject go)
    {
        if (mTooltip == go) return;
        if (mTooltip != null) Notify(mTooltip, "OnTooltip", false);
        mTooltip = go;
        if (go != null) Notify(go, "OnTooltip", true);
    }

    void Update()
    {
        if (list.Find(c => c != null && c.enabled) != this || mTooltipTime == 0f || Time.unscaledTime < mTooltipTime) return;
        mTooltipTime = 0f;
        ShowTooltip(hoveredObject);
    }

    public static MouseOrTouch GetTouch(int id)
    {
        MouseOrTouch t;
        if (!mTouches.TryGetValue(id, out t)) mTouches[id] = t = new MouseOrTouch();
        return t;
    }

    // Nothing is drawn, so no UI collider can be hit.
    public static bool Raycast(Vector3 inPos)
    {
        lastHit = default(RaycastHit);
        return false;
    }

    static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy) return;
        if (obj == null) go.SendMessage(funcName, SendMessageOptions.DontRequireReceiver);
        else go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }

    // A tap on go as NGUI delivers it (none if its collider is off): press, select, release, click.
    public static void SimulateClick(GameObject go)
    {
        if (go == null || !go.activeInHierarchy) return;
        foreach (Collider c in go.GetComponents<Collider>()) if (!c.enabled) return;
        MouseOrTouch touch = GetTouch(-1);
        currentTouchID = -1;
        currentTouch = touch;
        touch.current = touch.pressed = go;
        touch.pressTime = Time.unscaledTime;
        Notify(go, "OnPress", true);
        selectedObject = go;
        Notify(go, "OnPress", false);
        Notify(go, "OnClick", null);
        touch.clickTime = Time.unscaledTime;
        touch.last = go;
        touch.current = touch.pressed = null;
        currentTouch = null;
    }

    // A finger pressed on go and dragged by delta pixels as NGUI delivers it (press, drag start, drag);
    // the finger stays down until SimulateRelease.
    public static void SimulateDrag(GameObject go, Vector2 delta)
    {
        if (go == null || !go.activeInHierarchy) return;
        MouseOrTouch touch = GetTouch(-1);
        currentTouchID = -1;
        currentTouch = touch;
        touch.current = touch.pressed = touch.dragged = go;
        touch.pressTime = Time.unscaledTime;
        touch.delta = delta;
        Notify(go, "OnPress", true);
        selectedObject = go;
        touch.dragStarted = true;
        Notify(go, "OnDragStart", null);
        Notify(go, "OnDrag", delta);
    }

    // The dragging finger is lifted: drag end and release, no click (as after a drag in NGUI).
    public static void SimulateRelease()
    {
        MouseOrTouch touch = GetTouch(-1);
        GameObject go = touch.pressed;
        if (touch.dragStarted) Notify(touch.dragged, "OnDragEnd", null);
        Notify(go, "OnPress", false);
        touch.dragStarted = false;
        touch.last = go;
        touch.current = touch.pressed = touch.dragged = null;
        touch.delta = Vector2.zero;
        currentTouch = null;
    }

    protected virtual void OnEnable() { list.Add(this); }
    protected virtual void OnDisable() { list.Remove(this); }
}
