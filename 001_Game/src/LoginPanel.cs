/*
 * Runs the login screen. Start finds its child widgets by name, wires their clicks, hides every
 * view and subscribes to RoleManager's SDK, news and zone events, whose handlers switch between
 * the login box, the login-mode choice and the zone-selection view. Each Show method for these
 * three views hides the other two. Starting the game walks a fixed order of checks (SDK login,
 * news, a chosen zone); each missing step starts its own request and returns, so a later click
 * continues. Entry then goes through the SDK with a guarded zone-state check, or else through a
 * hot-update login.
 */
using sdolib;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LoginPanel : BasePanel
{
    /// <summary>
    /// Raised by OnZoneClicked only when the SDK zone state is OK, after both inputs are submitted.
    /// </summary>
    public static event Action Action_Zone2;

    /// <summary>
    /// Raised by HideZonePanel, which HideAllPanels calls, so every full reset of the screen also
    /// notifies these listeners.
    /// </summary>
    public static event Action Action_HideZone2;

    public GameObject checkFileBtn;
    /// <summary>
    /// PlayerPrefs key where UserLogin saves the typed name and OnSDKLoginStateChanged reads it
    /// back into the input.
    /// </summary>
    public static readonly string USERNAME_KEY = "userName";
    private GameObject goLoginBoxRoot;
    private UIInput UserNameInput;
    private UIInput PasswordInput;
    private GameObject goLoginInfoRoot;
    private GameObject goUserRoot;
    private UILabel labelUser;
    private GameObject goCurrentZoneRoot;
    private UILabel labelCurrentZone;
    private UISprite spritZoneState;
    private UILabel labelZoneState;
    /// <summary>
    /// Zone shown as current. Null means none is chosen, and OnStartGameClicked then routes to
    /// OnZoneClicked instead of entering.
    /// </summary>
    private Zone currentZone;
    private UILabel labelVersion;
    private UILabel labelServerVersion;
    private UIButton btnStartGame;
    private Coroutine m_WaitHotUpdateCoroutiner;
    /// <summary>
    /// Set when a guarded zone entry starts. Cleared on timeout, failure, logout, any login-state
    /// change or Start. While true, further guarded start clicks return early, and it stays true
    /// after a successful entry.
    /// </summary>
    private bool mStartingGame = false;

    private GameObject goLoginModeRoot;



    private void InitLoginBox()
    {
        Transform traLoginBox = transform.Find("box");
        if (null != traLoginBox)
        {
            goLoginBoxRoot = traLoginBox.gameObject;
        }
        // The regedit and OnlineGame buttons are dereferenced straight away, so both must exist
        // under this panel.
        UserNameInput = GameUtils.GetComponentInChildrenByName<UIInput>("UsernameInput", this);
        PasswordInput = GameUtils.GetComponentInChildrenByName<UIInput>("PasswordInput", this);
        EventDelegate.Add(GameUtils.GetComponentInChildrenByName<UIButton>("regedit", this).onClick, UserRegister);
        EventDelegate.Add(GameUtils.GetComponentInChildrenByName<UIButton>("OnlineGame", this).onClick, UserLogin);
    }

    //----------------------------------------------------------------------------

    private void ShowLoginBox()
    {
        Utility.Show(goLoginBoxRoot);
        HideLoginMode();
        HideLoginInfo();
    }

    private void HideLoginBox()
    {
        Utility.Hide(goLoginBoxRoot);
    }

    private void UserRegister()
    {

    }

    private void UserLogin()
    {
        // The name stays empty when the input is missing and is saved to PlayerPrefs even when
        // empty.
        string userName = string.Empty;

        if (null != UserNameInput)
        {
            userName = UserNameInput.value;
        }

        PlayerPrefs.SetString(USERNAME_KEY, userName);        

        // Without an SDK login panel, the typed name becomes the shown and stored account at once.
        // With one, the account is left to the SDK. SDK Login is requested in both cases.
        ShowLoginInfo();
        if (!SDKManager.HasLoginPanel())
        {
            SetUser(userName);            
        }                
        SDKManager.instance.Login();        
    }

    /// <summary>
    /// Uses the SDK's own login panel when there is one, otherwise this panel's login box.
    /// </summary>
    public void Login()
    {
        if (SDKManager.HasLoginPanel())
        {
            SDKManager.instance.Login();
        }
        else
        {
            ShowLoginBox();
        }
    }

    //----------------------------------------------------------------------------

    private void ShowLoginInfo()
    {
        Utility.Show(goLoginInfoRoot);
        HideLoginBox();
        HideLoginMode();
    }

    private void HideLoginInfo()
    {
        Utility.Hide(goLoginInfoRoot);
    }

    private void ShowUser()
    {
        Utility.Show(goUserRoot);
    }

    private void HideUser()
    {
        Utility.Hide(goUserRoot);
    }

    private void SetUser(string name)
    {
        if (null != labelUser)
        {
            labelUser.text = name;
        }
        // Also stores the name as RoleManager's account, which OnSDKLoginStateChanged and
        // OnZoneStateChanged read back into the label.
        RoleManager.instance.mAccount = name;
    }

    /// <summary>
    /// Bound to the zhuxiao button. On the SDK path it also reports the SwitchAccount player state
    /// after asking the SDK to switch.
    /// </summary>
    private void UserSwitchAccount()
    {
        if (SDKManager.HasLoginPanel())
        {
            SDKManager.instance.SwitchAccount();

            SDKManager.instance.playerState((int)STATE.SwitchAccount);
        }
        else
        {
            ShowLoginBox();
        }
    }

    private void UserLogout()
    {
        if (SDKManager.HasLoginPanel())
        {
            SDKManager.instance.Logout();
        }
        else
        {
            ShowLoginBox();
        }
    }

    //----------------------------------------------------------------------------

    private void ShowCurrentZone()
    {
        Utility.Show(goCurrentZoneRoot);
    }

    private void HideCurrentZone()
    {
        Utility.Hide(goCurrentZoneRoot);
    }

    /// <summary>
    /// A null zone shows the given name, or nothing, with the Invalid state. OnZoneRefreshed passes
    /// the noZone string here and OnZoneStateChanged passes an error string.
    /// </summary>
    public void SetCurrentZone(Zone zone, string zoneName = null)
    {
        currentZone = zone;
        if (null == zone)
        {
            if (null != labelCurrentZone)
            {
                if (!String.IsNullOrEmpty(zoneName))
                {
                    labelCurrentZone.text = zoneName;
                }
                else
                {
                    labelCurrentZone.text = string.Empty;
                }
            }

            SetZoneState(ZoneState.Invalid);
        }
        else
        {
            if (null != labelCurrentZone)
            {
                labelCurrentZone.text = zone.showName;
            }
            SetZoneState(zone.State);
        }
    }

    private void SetZoneState(ZoneState eState)
    {
        // Any value not listed keeps these defaults: normal text, no sprite and black. Invalid
        // keeps the empty sprite and black colour and changes only the text key.
        string stateName = "zoneStateNormal";
        string stateSpriteName = string.Empty;
        Color stateColor = Color.black;
        switch (eState)
        {
            case ZoneState.Full:
                {
                    stateSpriteName = "red";
                    stateName = "zoneStateFull";
                    stateColor = Color.red;
                }
                break;
            case ZoneState.New:
                {
                    stateSpriteName = "green";
                    stateName = "zoneStateNew";
                    stateColor = Color.green;
                }
                break;
            case ZoneState.Normal:
                {
                    stateSpriteName = "green";
                    stateName = "zoneStateNormal";
                    stateColor = Color.green;
                }
                break;
            case ZoneState.Repair:
                {
                    stateSpriteName = "gray";
                    stateName = "zoneStateRepair";
                    stateColor = Color.gray;
                }
                break;
            case ZoneState.Invalid:
                {
                    stateName = "zoneStateInvalid";
                }
                break;
        }
        spritZoneState.spriteName = stateSpriteName;
        labelZoneState.color = stateColor;
        labelZoneState.text = StringTableReader.instance.GetItem(stateName);
    }

    private void OnZoneClicked()
    {
        // When zones are loaded, the typed inputs are committed and listeners are raised.
        // Otherwise zone info is requested from the SDK.
        if (SDKManager.instance.ZoneState == SDK_STATE.SDK_OK)
        {
            UserNameInput.Submit();
            PasswordInput.Submit();
            // Copied to a local so the null check and the call see the same delegate even if a
            // handler unsubscribes in between.
            Action action = Action_Zone2;
            if (action != null)
            {
                action();
            }
        }
        else
        {
            SDKManager.instance.GetZoneInfo();
        }
    }

    private void HideZonePanel()
    {
        Action evt = Action_HideZone2;
        if (evt != null)
        {
            evt.Invoke();
        }
    }

    //----------------------------------------------------------------------------

    private void InitLoginInfo()
    {
        // Lookups are nested: the user row, its label, the current-zone row and its parts are
        // searched only when their parent was found, and each missing child leaves its field null.
        Transform traLoginInfo = transform.Find("Selectzone");
        if (null != traLoginInfo)
        {
            goLoginInfoRoot = traLoginInfo.gameObject;
        }
        if (null != goLoginInfoRoot)
        {
            Transform traUser = goLoginInfoRoot.transform.Find("user");
            if (null != traUser)
            {
                goUserRoot = traUser.gameObject;
            }
            if (null != goUserRoot)
            {
                Transform traLabelUser = goUserRoot.transform.Find("Sprite/Label");
                if (null != traLabelUser)
                {
                    labelUser = traLabelUser.gameObject.GetComponent<UILabel>();
                }
            }
            EventDelegate.Add(GameUtils.GetComponentInChildrenByName<UIButton>("zhuxiao", this).onClick, UserSwitchAccount);

            Transform traCurrentZone = goLoginInfoRoot.transform.Find("currentzone");
            if (null != traCurrentZone)
            {
                goCurrentZoneRoot = traCurrentZone.gameObject;
                // The current-zone row itself is the button that leads to OnZoneClicked.
                UIButton btnCurrentZone = goCurrentZoneRoot.GetComponent<UIButton>();
                if (null != btnCurrentZone)
                {
                    EventDelegate.Add(btnCurrentZone.onClick, OnZoneClicked);
                }
            }
            if (null != goCurrentZoneRoot)
            {
                Transform traLabel = goCurrentZoneRoot.transform.Find("zonename");
                if (null != traLabel)
                {
                    labelCurrentZone = traLabel.gameObject.GetComponent<UILabel>();
                }
                Transform traStateIcon = goCurrentZoneRoot.transform.Find("stateicon");
                if (null != traStateIcon)
                {
                    spritZoneState = traStateIcon.gameObject.GetComponent<UISprite>();
                }
                Transform traStateName = goCurrentZoneRoot.transform.Find("statename");
                if (null != traStateName)
                {
                    labelZoneState = traStateName.gameObject.GetComponent<UILabel>();
                }
            }            

            btnStartGame = GameUtils.GetComponentInChildrenByName<UIButton>("start", this);
            if (null != btnStartGame)
            {
                EventDelegate.Add(btnStartGame.onClick, OnStartGameClicked);
            }
        }
    }

    /// <summary>
    /// Writes its outcome into refData: -1 while waiting, 0 when WaitForRequestZoneState ends with
    /// error code 0, and -2 for any other code. OnEnterZone polls this value instead of waiting on
    /// the coroutine.
    /// </summary>
    public IEnumerator OnRequestZoneState(RefData<int> refData)
    {
        refData.data = -1;
        WaitForRequestZoneState msg = new WaitForRequestZoneState();
        yield return StartCoroutine(msg);
        if (msg.ErrorCode == 0)
        {
            refData.data = 0;
        }
        else
        {
            refData.data = -2;
        }
    }

    /// <summary>
    /// Runs two phases, each polled once per frame within its own fTimeOut window: first the
    /// zone-state request, then SDK EnterZone, which gets the same refData reset to -1. With
    /// fTimeOut 5, a reply arriving after 6 s is too late, and the timeout message shows.
    /// </summary>
    public IEnumerator OnEnterZone(Zone zone, float fTimeOut)
    {
        float startTime = Time.time;
        RefData<int> refData = new RefData<int>();
        //进入前先问下大区是否开启
        StartCoroutine(OnRequestZoneState(refData));
        while (refData.data == -1)
        {
            bool isTimeout = (Time.time - startTime) > fTimeOut;
            if (isTimeout)
            {
                break;
            }
            yield return null;
        }
        // Still -1 here means the window ran out before any reply.
        if (refData.data == -1)
        {
            MessageBoxManager.instance.ShowMessageBox(StringTableReader.instance.GetItem("requestzonestate_timeout"));
            mStartingGame = false;
        }
        else if (refData.data == -2)
        {
            MessageBoxManager.instance.ShowMessageBox(StringTableReader.instance.GetItem("requestzonestate_failed"));
            mStartingGame = false;
        }
        else
        {
            // Reset so the second loop waits for EnterZone to write a new value.
            refData.data = -1;
            startTime = Time.time;
            SDKManager.instance.EnterZone(zone.name, refData);
            while (refData.data == -1)
            {
                bool isTimeout = (Time.time - startTime) > fTimeOut;
                if (isTimeout)
                {
                    break;
                }
                yield return null;
            }
            // Any value other than 0, including a timeout still at -1, allows another start
            // attempt. On success mStartingGame stays set.
            if (refData.data != 0)
            {
                mStartingGame = false;
            }
        }
    }

    void OnStartGameClicked()
    {
        Debug.Log("OnStartGameClicked");

        // Only the first failing check acts per click, starting the matching request and
        // returning.
        if (SDKManager.instance.LoginState != SDK_STATE.SDK_OK)
        {
            DebugerLog.LogError("debug0910-step -        1");
            Login();
            return;
        }
        if (SDKManager.instance.NewsState != SDK_STATE.SDK_OK)
        {
            DebugerLog.LogError("debug0910-step -        2");
            SDKManager.instance.GetNewsInfo();
            return;
        }
        if (null == currentZone)
        {
            DebugerLog.LogError("debug0910-step -        3");
            OnZoneClicked();
            return;
        }

        // Reported before any entry path is chosen, so it is sent on every click that passes the
        // three checks, including clicks the guards below then ignore.
        SDKManager.instance.playerState((int)STATE.UnityStart);

        if (SDKManager.HasLoginPanel())
        {
            Const.standAlone = false;
            //开始游戏前先问下大区是否开启
            if (SDKManager.NeedRequestZoneState())
            {
                // Blocks a second guarded entry while one is running or after one has succeeded.
                if (mStartingGame)
                {
                    DebugerLog.LogError("debug0910-step -        4");
                    return;
                }
                mStartingGame = true;
                StartCoroutine(OnEnterZone(currentZone, 5.0f));
            }
            else
            {
                // Without the zone-state request, entry is fired with no result holder, so
                // mStartingGame is neither set nor cleared.
                SDKManager.instance.EnterZone(currentZone.name, null);
                DebugerLog.LogError("debug0910-step -        5");
            }
            DebugerLog.LogError("debug0910-step -        6");
        }
        else if (null != labelUser && string.IsNullOrEmpty(labelUser.text))
        {
            // Without an SDK login panel and with an empty user label, the login box is shown
            // instead of starting.
            ShowLoginBox();
            DebugerLog.LogError("debug0910-step -        7");
        }
        else
        {
            // The handle is cleared when the hot-update login finishes, so only one runs at a time.
            if(m_WaitHotUpdateCoroutiner != null)
            {
                return;
            }
            m_WaitHotUpdateCoroutiner = StartCoroutine(WaitHotUpdateToStart());
            DebugerLog.LogError("debug0910-step -        8");
        }
    }

    private IEnumerator WaitHotUpdateToStart()
    {
        // Both inputs are committed before their values are read.
        Const.standAlone = false;
        UserNameInput.Submit();
        PasswordInput.Submit();
        // The inner login coroutine is started on SDKManager, so it runs on that object rather
        // than on this panel. The zone id is cast to int for it.
        yield return SDKManager.instance.StartCoroutine(SDKManager.instance.WaitHotUpdateToLogin(UserNameInput.value, PasswordInput.value, (int)currentZone.id));
        m_WaitHotUpdateCoroutiner = null;
    }

    //----------------------------------------------------------------------------

    private void InitLoginMode()
    {
        Transform traLoginMode = transform.Find("loginMode");
        if (null != traLoginMode)
        {
            goLoginModeRoot = traLoginMode.gameObject;
        }
        // All three mode buttons are dereferenced directly. Only StandAlone has a body.
        EventDelegate.Add(GameUtils.GetComponentInChildrenByName<UIButton>("StandAlone", this).onClick, StandAloneHandler);
        EventDelegate.Add(GameUtils.GetComponentInChildrenByName<UIButton>("UserLogin", this).onClick, UserLoginHandler);
        EventDelegate.Add(GameUtils.GetComponentInChildrenByName<UIButton>("RandLogin", this).onClick, RandLoginHandler);
    }

    private void ShowLoginMode()
    {
        Utility.Show(goLoginModeRoot);
        HideLoginBox();
        HideLoginInfo();
    }

    private void HideLoginMode()
    {
        Utility.Hide(goLoginModeRoot);
    }

    private void StandAloneHandler()
    {
        // Logs in locally with the typed name and password and zone -1, without using the selected
        // zone.
        Const.standAlone = true;
        UserNameInput.Submit();
        PasswordInput.Submit();
        RoleManager.instance.Login(UserNameInput.value, PasswordInput.value, -1);
    }

    private void UserLoginHandler()
    {

    }

    private void RandLoginHandler()
    {

    }

    //----------------------------------------------------------------------------

    private void HideAllPanels()
    {
        HideLoginBox();
        HideLoginMode();
        HideLoginInfo();
        // Also raises Action_HideZone2 for its listeners.
        HideZonePanel();
    }

    void Start()
    {
        // The optional check-file button starts a CRC check of all files.
        if (checkFileBtn != null)
        {
            UIEventListener.Get(checkFileBtn.gameObject).onClick += (go) =>
            {
                PreLoadManager.instance.CheckAllFileCrc();
            };
        }
        InitLoginBox();
        InitLoginInfo();
        InitLoginMode();

        labelServerVersion = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "ServerVersion");
        if (null != labelServerVersion)
        {
            string serverVer = StringTableReader.instance.GetItem("serverVersion");
            // Placeholder versions stay until OnNewsStateChanged writes real ones.
            labelServerVersion.text = serverVer + "0.0.0";
        }

        labelVersion = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "Version");
        if (null != labelVersion)
        {
            string localVer = StringTableReader.instance.GetItem("localVersion");
            labelVersion.text = localVer + "0.0.0 ";
        }

        // The LOGO texture must exist at this path. It is shown only when the platform's entry
        // names a logo, loaded from Icon/activity/ plus that name.
        var logoTexture = transform.Find("bg/GameObject/LOGO").GetComponent<UITexture>();
        PlatformLoadingTextureReader.TInfo Logo = PlatformLoadingTextureReader.instance.GetItem(SDKManager.getPlatformId());
        if (Logo != null && !string.IsNullOrEmpty(Logo.logo))
        {
            logoTexture.gameObject.SetActive(true);
            UISetUITexturePath.Get(logoTexture.gameObject).SetPath($"Icon/activity/{Logo.logo}");
        }
        else
        {
            logoTexture.gameObject.SetActive(false);
        }


        // Starts blank: every view hidden and the zone shown as Invalid with an empty name.
        HideAllPanels();
        SetCurrentZone(null);

        // These seven subscriptions are undone one by one in OnDestroy.
        RoleManager.instance.OnSDKLoginStateChanged += OnSDKLoginStateChanged;
        RoleManager.instance.NewsStateChanged += OnNewsStateChanged;
        RoleManager.instance.ZoneStateChanged += OnZoneStateChanged;
        RoleManager.instance.OnSDKLogin += OnSDKLogin;
        RoleManager.instance.OnSDKLogout += OnSDKLogout;
        RoleManager.instance.OnSDKSwitchAccount += OnSDKSwitchAccount;
        RoleManager.instance.ZoneRefreshed += OnZoneRefreshed;

        // If the SDK is already logged in, the three handlers are replayed so the view matches the
        // current state without waiting for events. Otherwise login starts only when
        // LoginProxy.NeedLogin is true.
        if (SDKManager.instance.LoginState == SDK_STATE.SDK_OK)
        {
            OnSDKLoginStateChanged();
            OnNewsStateChanged();
            OnZoneStateChanged();
        }
        else if (LoginProxy.NeedLogin)
        {
            Login();
        }
        // Stores 1 in PlayerPrefs for BuildingType values 0 through 12, thirteen keys named by the
        // enum's ToString.
        for (var i = 0; i <= 12; i++)
        {
            PlayerPrefs.SetInt(((WorldMapView.BuildingType)i).ToString(), 1);
        }
        mStartingGame = false;
    }

    void OnDestroy()
    {
        // Unsubscribing is skipped when RoleManager.instance is null.
        if (null != RoleManager.instance)
        {
            RoleManager.instance.OnSDKLoginStateChanged -= OnSDKLoginStateChanged;
            RoleManager.instance.NewsStateChanged -= OnNewsStateChanged;
            RoleManager.instance.ZoneStateChanged -= OnZoneStateChanged;
            RoleManager.instance.OnSDKLogin -= OnSDKLogin;
            RoleManager.instance.OnSDKLogout -= OnSDKLogout;
            RoleManager.instance.OnSDKSwitchAccount -= OnSDKSwitchAccount;
            RoleManager.instance.ZoneRefreshed -= OnZoneRefreshed;
        }
    }

    private void OnSDKLoginStateChanged()
    {
        // With an SDK panel, the account comes from RoleManager and the zone row is hidden.
        // Without one, a saved name is put back into the input. With neither, the login box is
        // shown.
        if (SDKManager.HasLoginPanel())
        {
            ShowLoginInfo();
            ShowUser();
            SetUser(RoleManager.instance.mAccount);
            HideCurrentZone();
        }
        else if (PlayerPrefs.HasKey(USERNAME_KEY))
        {
            ShowLoginInfo();
            string userName = PlayerPrefs.GetString(USERNAME_KEY);
            if (null != UserNameInput)
            {
                UserNameInput.value = userName;
            }
            ShowUser();
        }
        else
        {
            HideCurrentZone();
            ShowLoginBox();
        }

        // Any login-state change allows another start attempt.
        mStartingGame = false;
    }

    private void OnZoneStateChanged()
    {
        // NONE hides the zone row. Any other state shows it, but only SDK_OK selects a zone.
        if (SDKManager.instance.ZoneState == SDK_STATE.NONE)
        {
            HideCurrentZone();
        }
        else
        {
            ShowCurrentZone();
            if (SDKManager.instance.ZoneState == SDK_STATE.SDK_OK)
            {
                SetUser(RoleManager.instance.mAccount);
                // A current zone that ZoneManager no longer knows by id is dropped before
                // choosing.
                if (null != currentZone)
                {
                    Zone zoneLocal = ZoneManager.instance.GetZone(currentZone.id);
                    if (null == zoneLocal)
                    {
                        currentZone = null;
                        SetCurrentZone(null);
                    }
                }
                // Fallback order: current zone, platform zone, last zone, ad zone, newest zone. If
                // all are null, OnZoneRefreshed shows the noZone text.
                Zone selectZone = currentZone;
                if (null == selectZone)
                {
                    selectZone = ZoneManager.instance.PlatformZone;
                }
                if (null == selectZone)
                {
                    selectZone = ZoneManager.instance.GetLastZone();
                }
                if (null == selectZone)
                {
                    selectZone = ZoneManager.instance.GetAdZone();
                }
                if (null == selectZone)
                {
                    selectZone = ZoneManager.instance.GetNewestZone();
                }
                OnZoneRefreshed(selectZone);
                // Each SDK_OK pass starts its own 180 s timer, after which GetZoneInfo is
                // requested again.
                StartCoroutine(RefreshZoneState(180.0f));
            }
            else
            {
                string error = StringTableReader.instance.GetItem("zoneStateError");
                SetCurrentZone(null, error);
            }
        }
    }

    private IEnumerator RefreshZoneState(float delay)
    {
        yield return new WaitForSeconds(delay);
        SDKManager.instance.GetZoneInfo();
    }

    private void OnNewsStateChanged()
    {
        // The local version label is always refreshed. The server label shows SDKManager.Version
        // only when news is OK, and 0.0.0 otherwise.
        VersionInfo localVersion = PreLoadManager.instance.version;
        if (null != labelVersion)
        {
            string localVer = StringTableReader.instance.GetItem("localVersion");
            labelVersion.text = localVer + " " + localVersion.ToHumanString();
        }

        if (SDKManager.instance.NewsState == SDK_STATE.SDK_OK)
        {
            VersionInfo serverVersion = new VersionInfo();
            serverVersion.FromString(SDKManager.Version);
            if (null != labelServerVersion)
            {
                string serverVer = StringTableReader.instance.GetItem("serverVersion");
                labelServerVersion.text = serverVer + " " + serverVersion.ToHumanString();
            }               
        }
        else
        {          
            if (null != labelServerVersion)
            {
                string serverVer = StringTableReader.instance.GetItem("serverVersion");
                labelServerVersion.text = serverVer + " 0.0.0";
            }
        }
    }

    private void OnSDKLogin()
    {
        // Login, logout and account switch reset the screen the same way; only logout also clears
        // mStartingGame.
        HideAllPanels();
        SetCurrentZone(null);     
    }

    private void OnSDKLogout()
    {
        HideAllPanels();
        SetCurrentZone(null);
        mStartingGame = false;
    }

    private void OnSDKSwitchAccount()
    {
        HideAllPanels();
        SetCurrentZone(null);
    }

    private void OnZoneRefreshed(Zone zone)
    {
        // Ignored unless zone info is loaded. A zone with INVALID_ID takes the id of the
        // ZoneManager entry with the same name, if one exists, so WaitHotUpdateToStart gets a real
        // id.
        if (SDKManager.instance.ZoneState == SDK_STATE.SDK_OK)
        {
            if (null != zone && Zone.INVALID_ID == zone.id)
            {
                Zone zoneLocal = ZoneManager.instance.GetZone(zone.name);
                if (null != zoneLocal)
                {
                    zone.id = zoneLocal.id;
                }
            }
            string noZone = StringTableReader.instance.GetItem("noZone");
            SetCurrentZone(zone, noZone);
        }
    }
}
