 /*
  * Captures the messages Unity logs while this component is enabled and shows them in a draggable
  * in-game window opened and closed by a button. HandleLog appends each message to a list, and
  * OnGUI draws the window through OnWindow. Each OnWindow pass recounts the messages by type,
  * hides the types whose toggles are off, and shows the clicked entry's text and stack trace in a
  * pane below the list. The object survives scene loads, so messages from later scenes keep
  * collecting in the same list.
  */
 using UnityEngine;
using System.Collections.Generic;
using System;

public class LogConsole : MonoBehaviour {
    /// <summary>
    /// One captured entry: Unity's log type plus the message text and stack trace exactly as passed
    /// to the log callback.
    /// </summary>
    private class LogMessage {
        public LogType type;
        public string message;
        public string stack;
    }
    /// <summary>
    /// Entry shown in the detail pane, or null to hide the pane; it points into list, so clearing
    /// the list must null it as well.
    /// </summary>
    LogMessage selecteMessage;
    List<LogMessage> list = new List<LogMessage>();
    public GUIStyle NormalStyle;
    public GUIStyle WarningStyle;
    public GUIStyle ErrorStyle;
    public GUIStyle TabStyle;
    public GUIStyle LabelStyle;

    Rect windowRect;
    bool windowOpen;
    /// <summary>
    /// These counts are rebuilt from list on every OnWindow pass, so they reflect the list as of
    /// the last time the window was drawn.
    /// </summary>
    int logCount = 0;
    int warninCount = 0;
    int errorCount = 0;
    bool logSelected = true;
    bool warningSelected = true;
    bool errorSelected = true;
    /// <summary>
    /// Set on MouseDown and cleared on MouseUp inside the window; while set, mouse events over a
    /// scroll area move its content by the pointer delta, giving drag-to-scroll.
    /// </summary>
    bool mouseDown = false;
    Vector2 _scroll = new Vector2();
    Vector2 _labelScroll = new Vector2();

    void OnEnable() {
        Application.logMessageReceived += HandleLog;
    }

    void OnDisable() {
        // Pairs with the subscription in OnEnable, so a disabled console stops collecting and
        // re-enabling it does not register the handler twice.
        Application.logMessageReceived -= HandleLog;
    }

    void HandleLog(string logString, string stackTrace, LogType type) {
        LogMessage message = new LogMessage();
        message.type = type;
        message.message = logString;
        message.stack = stackTrace;
        list.Add(message);
        // A maximum scroll position pins the list to its end; BeginScrollView clamps it to the
        // real content size, so the newest message comes into view.
        _scroll = new Vector2(float.MaxValue,float.MaxValue);
    }

    void Awake() {
        DontDestroyOnLoad(this.gameObject);
    }

    // Use this for initialization
    void Start () {
        float w = Screen.width - 100;
        float h = 500;
        // Centres a window 100 pixels narrower than the screen and 500 high; on a 1920x1080 screen
        // it is placed at (50, 290) with size 1820x500.
        windowRect = new Rect((Screen.width - w)/2,(Screen.height - h)/2,w,h);
    }
    /// <summary>
    /// Index in list of the last clicked row, -1 before any click.
    /// </summary>
    int selectIndex = -1;
    void OnWindow(int windowId) {
        GUILayout.BeginArea(new Rect(0, 0, 1000, 600));
        GUILayout.BeginHorizontal(GUILayout.Height(60));
        GUILayout.Space(100);
        logSelected = GUILayout.Toggle(logSelected, "log " + logCount, GUILayout.Height(40));
        GUILayout.Space(40);
        warningSelected = GUILayout.Toggle(warningSelected, "warning " + warninCount, GUILayout.Height(40));
        GUILayout.Space(40);
        errorSelected = GUILayout.Toggle(errorSelected, "error " + errorCount, GUILayout.Height(40));
        if (GUILayout.Button("clear", GUILayout.Height(30),GUILayout.Width(70))) {
            list.Clear();
            selecteMessage = null;
        }
        GUILayout.EndHorizontal();
        Rect _scrollRect = new Rect(10, 60, Screen.width - 110, 300);

        if (Event.current.isMouse && mouseDown && _scrollRect.Contains(Event.current.mousePosition)) {
            _scroll -= Event.current.delta;
        }
        GUILayout.BeginArea(_scrollRect);
        _scroll = GUILayout.BeginScrollView(_scroll);

        // Counts restart at zero and are tallied for every entry, including filtered-out ones, so
        // the toggle labels always show totals before filtering.
        errorCount = 0;
        logCount = 0;
        warninCount = 0;
        for (int i = 0; i < list.Count; i++) {
            GUI.backgroundColor = Color.red;
            bool selected = selectIndex == i;
            GUIStyle style;
            switch (list[i].type) {
                // Exceptions are counted and filtered with errors; Assert and every other type
                // fall to default and count as plain logs.
                case LogType.Error:
                case LogType.Exception:
                    errorCount++;
                    if (!errorSelected)
                        continue;
                    style = ErrorStyle;
                    break;
                case LogType.Warning:
                    warninCount++;
                    if (!warningSelected)
                        continue;
                    style = WarningStyle;
                    break;
                default:
                    logCount++;
                    if (!logSelected)
                        continue;
                    style = NormalStyle;
                    break;
            }
            // style refers to the shared GUIStyle field rather than a copy, so these settings
            // change that style itself for every row of its type.
            style.wordWrap = true;
            style.fontSize = 18;
            style.border.left = 10;
            if (GUILayout.Button(list[i].message,style, GUILayout.MaxWidth(Screen.width - 100))) {
                selectIndex = i;
                selecteMessage = list[i];
            }
            GUI.backgroundColor = Color.white;
            GUILayout.Space(5);
        }
        GUILayout.EndScrollView();
        GUILayout.EndArea();

        if (selecteMessage != null) {
            Rect _scrollRectLabel = new Rect(10, 370, Screen.width - 110, 200);

            if (Event.current.isMouse && mouseDown && _scrollRectLabel.Contains(Event.current.mousePosition)) {
                _labelScroll -= Event.current.delta;
            }
            GUILayout.BeginArea(_scrollRectLabel);
            _labelScroll = GUILayout.BeginScrollView(_labelScroll);
            string s = selecteMessage.message + "\n";
            s += selecteMessage.stack;
            LabelStyle.wordWrap = true;
            LabelStyle.fontSize = 18;
            GUILayout.Label(s, LabelStyle, GUILayout.MaxWidth(Screen.width - 100));
            GUILayout.EndScrollView();
            GUILayout.EndArea();
        }

        // The mouse state is updated after both scroll areas have handled the current event, so
        // dragging takes effect from the event following the press.
        if (Event.current.type == EventType.MouseDown) {
            mouseDown = true;
        }

        if (Event.current.type == EventType.MouseUp) {
            mouseDown = false;
        }

        // Only the top 30 pixels act as the drag handle, so clicks on the toggles, rows and label
        // below are not taken as window drags.
        GUI.DragWindow(new Rect(0,0, 2000, 30));
        GUILayout.EndArea();
    }

    void OnGUI() {
        if (windowOpen) {
            GUI.backgroundColor = Color.white;
            // Window id 0 is fixed; the returned rect carries any drag back into windowRect for
            // the next frame.
            windowRect = GUILayout.Window(0, windowRect, OnWindow, "console");
        }

        if (windowOpen) {
            if (GUILayout.Button("close")) {
                windowOpen = false;
            }
        } else {
            if (GUILayout.Button("open")) {
                windowOpen = true;
            }
        }
    }
}
