/*
 * Builds and drives the graphics and game settings dialog. Awake finds every toggle and button by
 * child path and wires NGUI listeners. Quality-preset toggles go to OnSelect, and the feature and
 * lock toggles go to OnClick. InitView pulls the effective values from GameSetting and the lock
 * state from NoticProxy, so it needs Awake to have run first. The close button swaps this panel
 * for the one GameSetProxy shows, and quit logs out through RoleManager.
 */
using UnityEngine;

public class GameSetPanel : BaseDialogPanel
{
    // 灯光
    private UIToggle bloom;                                         // 画质

    private UIToggle sunshaft;                                      // 画质
    private UIToggle glow;                                          // 画质

    // 性能
    private UIToggle finger;                                        // 性能
    private UIToggle Hairbone;                                      // 性能
    private UIToggle expression;                                    // 性能

    // 其他
    private UIToggle islock;                                        // 锁定
    private GameObject quit;                                        // 退出

    private UIToggle smooth; // 流畅
    private UIToggle middle; // 均衡
    private UIToggle low;    // 低画质
    private UIToggle high;   // 高画质

    protected override void Awake()
    {

        // Each child path must exist under this panel, because Transform.Find returns null for a
        // missing path and the GetComponent call would then fail.
        smooth = transform.Find("cbgroup/smooth").GetComponent<UIToggle>();
        middle = transform.Find("cbgroup/middle").GetComponent<UIToggle>();
        low = transform.Find("cbgroup/low").GetComponent<UIToggle>();
        high = transform.Find("cbgroup/high").GetComponent<UIToggle>();
        // 其他
        islock = transform.Find("cblist/lock").GetComponent<UIToggle>();

        bloom = transform.Find("cblist/bloom").GetComponent<UIToggle>();
        sunshaft = transform.Find("cblist/sunshaft").GetComponent<UIToggle>();
        glow = transform.Find("cblist/glow").GetComponent<UIToggle>();
        finger = transform.Find("cblist/finger").GetComponent<UIToggle>();
        Hairbone = transform.Find("cblist/Hairbone").GetComponent<UIToggle>();
        expression = transform.Find("cblist/expression").GetComponent<UIToggle>();
        quit = transform.Find("quit").gameObject;
        // The four preset toggles report through onSelect, which passes the toggle's GameObject
        // and its new selected state to OnSelect.
        UIEventListener.Get(smooth.gameObject).onSelect = this.OnSelect;
        UIEventListener.Get(middle.gameObject).onSelect = this.OnSelect;
        UIEventListener.Get(low.gameObject).onSelect = this.OnSelect;
        UIEventListener.Get(high.gameObject).onSelect = this.OnSelect;
        // The feature toggles and the lock toggle share one click handler, which tells the sender
        // apart by comparing GameObjects.
        UIEventListener.Get(bloom.gameObject).onClick = this.OnClick;
        UIEventListener.Get(sunshaft.gameObject).onClick = this.OnClick;
        UIEventListener.Get(glow.gameObject).onClick = this.OnClick;
        UIEventListener.Get(finger.gameObject).onClick = this.OnClick;
        UIEventListener.Get(Hairbone.gameObject).onClick = this.OnClick;
        UIEventListener.Get(expression.gameObject).onClick = this.OnClick;
        UIEventListener.Get(islock.gameObject).onClick = this.OnClick;
        // The close button is looked up only to bind it and is not kept in a field.
        UIEventListener.Get(transform.Find("bg/btnclose").gameObject).onClick = this.Close;
        UIEventListener.Get(quit).onClick = this.Quit;
    }

    /// <summary>
    /// The panel is destroyed by its prefab name before GameSetProxy is asked to show the other
    /// settings panel.
    /// </summary>
    private void Close(GameObject go)
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.GameSet_prefabName);
        Singleton<GameSetProxy>.instance.ShowNewGameSetPanel();
    }

    // 初始化面板
    public void InitView()
    {
        bloom.value = GameSetting.IsOn(GameSetting.SettingType.Setting_Bloom);
        sunshaft.value = GameSetting.IsOn(GameSetting.SettingType.Setting_Sunshafts);
        glow.value = GameSetting.IsOn(GameSetting.SettingType.Setting_Glow);
        // GameSetting.IsOn returns true for Setting_Expression before it looks at the level, so
        // this toggle is set on at every level.
        expression.value = GameSetting.IsOn(GameSetting.SettingType.Setting_Expression);
        finger.value = GameSetting.IsOn(GameSetting.SettingType.Setting_Finger);
        Hairbone.value = GameSetting.IsOn(GameSetting.SettingType.Setting_DynamicBone);
        islock.value = Singleton<NoticProxy>.instance._LockState;
    }

    /// <summary>
    /// Deselect events, where state is false, are ignored, so the last selected preset's name stays
    /// stored.
    /// </summary>
    private void OnSelect(GameObject go, bool state)
    {
        if (state)
        {
            // The GameObject name is stored, such as "middle" or "high", rather than a
            // GraphicsLevel number.
            PlayerPrefs.SetString("CbSet", go.name);
        }
    }

    private void OnClick(GameObject go)
    {
        if (go == bloom.gameObject) { }
        else if (go == finger.gameObject) { }
        else if (go == Hairbone.gameObject) { }
        else if (go == sunshaft.gameObject) { }
        else if (go == glow.gameObject) { }
        else if (go == expression.gameObject) { }
        else if (go == islock.gameObject)
        {
            // The proxy state is written before RespTriggerLockEvent runs, so the event is raised
            // after the toggle's current value is already in place.
            Singleton<NoticProxy>.instance._LockState = islock.value;
            Singleton<NoticProxy>.instance.RespTriggerLockEvent();
        }
    }

    void Start()
    {

    }

    private void Quit(GameObject go)
    {
        SingletonMonoBehaviour<RoleManager>.instance.SDKLogout();
    }

    void Update()
    {

    }
}
