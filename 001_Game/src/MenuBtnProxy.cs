/*
 * Routes menu-button presses in the game UI to the proxies and panels behind each feature.
 * ClickMenu maps a WorldMapManager.MenuType either to a local Open method or to a direct call on
 * another singleton proxy. ShowActPanel picks which of three activity proxies shows a given
 * activity key. Several entry points return early while the guide system is running the FateGuide.
 * Other methods handle player actions from the menu: toggling flight, removing mount items from
 * the worn avatar, and taking a screenshot on a later coroutine step before passing it to the
 * share view.
 */
using RALSAVO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 菜单按钮代理
/// </summary>
public class MenuBtnProxy : BaseProxy<IMenuBtnProxy>
{
    void Start()
    {

    }
    void Update()
    {

    }
    /// <summary>
    /// Dispatches one menu press. A type with no matching case falls through the switch, and
    /// nothing opens.
    /// </summary>
    public void ClickMenu(WorldMapManager.MenuType type)
    {
        switch (type)
        {
            case WorldMapManager.MenuType.Mail:
                OpenMail();
                break;
            case WorldMapManager.MenuType.DailyActive:
                OpenDailyActive();
                break;
            case WorldMapManager.MenuType.Compensate:
                OpenCompensate();
                break;
            case WorldMapManager.MenuType.FirstPay:
                OpenFirstPay();
                break;
            case WorldMapManager.MenuType.Carnival:
                OpenCarnival();
                break;
            case WorldMapManager.MenuType.Recharge:
                OpenRecharge();
                break;
            case WorldMapManager.MenuType.Sign:
                OpenSign();
                break;
            case WorldMapManager.MenuType.Raffle:
                OpenRaffle();
                break;
            case WorldMapManager.MenuType.Activity:
                OpenActivity();
                break;
            case WorldMapManager.MenuType.Menu:
                OpenMenu();
                break;
            case WorldMapManager.MenuType.CumulativeLogin:
                OpenCumulativeLogin();
                break;
            case WorldMapManager.MenuType.RechargeActive:
                break;
            case WorldMapManager.MenuType.OpenActive:
                break;
            case WorldMapManager.MenuType.CustomActivity1:
                Active1();
                break;
            case WorldMapManager.MenuType.CustomActivity2:
                Active2();
                break;
            case WorldMapManager.MenuType.CustomActivity3:
                // CustomActivity3, 5, 6 and 7 all open the same RandGiftProxy panel, so changing
                // one of these cases does not affect the others.
                Singleton<RandGiftProxy>.instance.ShowPanel();
                break;
            case WorldMapManager.MenuType.CustomActivity4:
                Singleton<SpecialBuyProxy>.instance.ShowSpecialBuyPanel();
                break;
            case WorldMapManager.MenuType.CustomActivity5:
                Singleton<RandGiftProxy>.instance.ShowPanel();
                break;
            case WorldMapManager.MenuType.CustomActivity6:
                Singleton<RandGiftProxy>.instance.ShowPanel();
                break;
            case WorldMapManager.MenuType.CustomActivity7:
                Singleton<RandGiftProxy>.instance.ShowPanel();
                break;
            case WorldMapManager.MenuType.MarryActivity:
                Singleton<MarryActProxy>.instance.ShowMarryActPanel();
                break;
            case WorldMapManager.MenuType.RandDaily:
                Singleton<RaffleProxy>.instance.ShowRandDailyPanel();
                break;
            case WorldMapManager.MenuType.OnePay:
                // OnePay, WX and InviteCode build a fixed ActivityAllInfokey from a big type and a
                // sub index. CumulativeOnline and the Double* cases take their key from another
                // proxy. All of them go through ShowActPanel, so the activity's TypePage chooses
                // the owning proxy.
                ShowActPanel(new ActivityAllInfokey(ActBigtype.EActivityRechangeAct, 4));
                break;
            case WorldMapManager.MenuType.CumulativeOnline:
                ShowActPanel(Singleton<ActGiftProxy>.instance.ActIndex);
                break;
            case WorldMapManager.MenuType.WX:
                ShowActPanel(new ActivityAllInfokey(ActBigtype.EActivity, 17));//微信分享活动
                break;
            case WorldMapManager.MenuType.InviteCode:
                ShowActPanel(new ActivityAllInfokey(ActBigtype.EActivity, 22));//推荐码和淘宝码活动
                break;
            case WorldMapManager.MenuType.Garden:
                Singleton<GardenProxy>.instance.ShowGardenPanel(false);//自己的花园
                break;
            case WorldMapManager.MenuType.DoubleDance:
                ShowActPanel(Singleton<TitleGiftProxy>.instance.DoubelIndex21);
                break;
            case WorldMapManager.MenuType.DoubleExp:
                ShowActPanel(Singleton<TitleGiftProxy>.instance.DoubelIndex19);
                break;
            case WorldMapManager.MenuType.DoubleGift:
                ShowActPanel(Singleton<TitleGiftProxy>.instance.DoubelIndex20);
                break;
            case WorldMapManager.MenuType.RechargeWeb:
                // The URL comes from the OtherTableReader entry "RechargeWebURL". When it is null
                // or empty, no browser is opened.
                string url = Singleton<OtherTableReader>.instance.GetItem("RechargeWebURL");
                if (!string.IsNullOrEmpty(url))
                {
                    Application.OpenURL(url);
                }
                break;
            case WorldMapManager.MenuType.Facebook:
                SingletonMonoBehaviour<SDKManager>.instance.OpenFaceBookShare();
                break;
            case WorldMapManager.MenuType.ThemeActivity:
                OpenThemeActivity();
                break;
            case WorldMapManager.MenuType.RechargeTurntable:
                OpenRechargeTurntable();
                break;
            case WorldMapManager.MenuType.InviteAct:
                OpenInviteAct();
                break;
        }
    }

    /// <summary>
    /// Looks up the activities for the key (second argument true) and uses only the first entry's
    /// TypePage to pick the panel owner: 1 goes to ActOpenProxy, 2 to ActRechangeProxy, and any
    /// other value to ActProxy. For example, a key whose first activity has TypePage 2 opens
    /// through ActRechangeProxy. A null or empty list opens nothing.
    /// </summary>
    public void ShowActPanel(ActivityAllInfokey key)
    {
        List<ActivityAllInfo> actlist = Singleton<ActProxy>.instance.GetListActivityAllInfo(key, true);
        if (actlist == null || actlist.Count == 0)
            return;

        if (actlist[0].act.TypePage == 1)
        {
            Singleton<ActOpenProxy>.instance.ShowActivityPanel(key);
        }
        else if (actlist[0].act.TypePage == 2)
        {
            Singleton<ActRechangeProxy>.instance.ShowActivityPanel(key);
        }
        else
        {
            Singleton<ActProxy>.instance.ShowActivityPanel(key);
        }
    }

    public void OpenFriend()
    {
        // While the FateGuide is active the friend panel is not opened; OpenTask and OpenMenu use
        // the same check.
        if (Singleton<GuideProxy>.instance.curType == GuideType.FateGuide)
            return;

        Singleton<EventManager>.instance.showFriend();
    }

    public void OpenTask()
    {
        if (Singleton<GuideProxy>.instance.curType == GuideType.FateGuide)
            return;

        // Passing 0 here, versus 1 in OpenDailyActive, selects what DailyActiveProxy shows; both
        // open that proxy's panel.
        Singleton<DailyActiveProxy>.instance.ShowPanel(0);
    }

    /// <summary>
    /// Active1 and Active2 pass the empty key (ActBigtype.None, 0) to ActOpenProxy and
    /// ActRechangeProxy respectively, unlike ShowActPanel, which always passes the caller's key.
    /// </summary>
    public void Active1()
    {
        Singleton<ActOpenProxy>.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.None, 0));
    }

    public void Active2()
    {
        Singleton<ActRechangeProxy>.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.None, 0));
    }

    public void OpenMenu()
    {
        if (Singleton<GuideProxy>.instance.curType == GuideType.FateGuide)
            return;

        // For the AddPlayerInfo, AvatarLevelUpGuide and CompositeGuide guides, the whole screen is
        // locked before the right-hand menu panel starts loading asynchronously.
        if (Singleton<GuideProxy>.instance.curType == GuideType.AddPlayerInfo || Singleton<GuideProxy>.instance.curType == GuideType.AvatarLevelUpGuide || Singleton<GuideProxy>.instance.curType == GuideType.CompositeGuide)
            Singleton<GuideProxy>.instance.TryLockAllScreen();

        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RightMenuPanel, (go) =>
        {
            if (Singleton<GuideProxy>.instance.curType == GuideType.AddPlayerInfo)
            {
            }
        });
    }

    public void OpenMail()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.MailPanel);
    }

    public void OpenCompensate()
    {
        // Opens the same MailPanel as OpenMail but hands it a UIData<bool> of true, which is the
        // only difference between the two calls.
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.MailPanel, new UIData<bool>(true));
    }

    public void OpenDailyActive()
    {
        Singleton<DailyActiveProxy>.instance.ShowPanel(1);
    }

    public void OpenInviteFriends()
    {
        // Tells the invite view whether the current waiting room is a wedding: a WeddingRoomInfo
        // selects GameMeansWedding, and any other room info selects GameMeansGame.
        if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo is WeddingRoomInfo)
            Singleton<InviteFriendsProxy>.instance.ShowInvView(GameMeans.GameMeansWedding);
        else
            Singleton<InviteFriendsProxy>.instance.ShowInvView(GameMeans.GameMeansGame);
    }

    public void OpenActivity()
    {
        Singleton<ActProxy>.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.None, 0));
    }

    public void OpenCumulativeLogin()
    {
        Singleton<ActivityCumulativeLoginProxy>.instance.ShowPanel();
    }

    public void OpenWelfare()
    {
        ShowYetOpen();
    }

    public void OpenMyInfo()
    {
        Singleton<EventManager>.instance.showMyInfo();
    }

    public void OpenStore()
    {
        Singleton<EventManager>.instance.showStorePanel();
    }

    public void OpenBag()
    {
        Singleton<ItemProxy>.instance.PendingShowBagPanel();
    }

    public void OpenStyleBag()
    {
        return;
    }

    public void OpenStyleStore()
    {
        return;
    }

    public void OpenPrestStore()
    {
        Singleton<StoreLobbyProxy>.instance.SelectStore(StoreType.Prest);
    }

    public void OpenGuild()
    {
        Singleton<EventManager>.instance.showGuild();
    }

    public void OpenSetting()
    {
        Singleton<GameSetProxy>.instance.ShowNewGameSetPanel();
    }

    /// <summary>
    /// 首充活动
    /// </summary>
    public void OpenFirstPay()
    {
        Singleton<VipPayProxy>.instance.ShowFirstPayPanel();
    }

    /// <summary>
    /// 嘉年华
    /// </summary>
    public void OpenCarnival()
    {
        Singleton<ActiveHappy7DayProxy>.instance.ShowPanel();
    }

    /// <summary>
    /// 充值
    /// </summary>
    public void OpenRecharge()
    {
        Singleton<VipPayProxy>.instance.ShowPayPanel(true);
    }

    /// <summary>
    /// 签到
    /// </summary>
    public void OpenSign()
    {
        Singleton<SignInProxy>.instance.ShowSignInPanel();
    }

    /// <summary>
    /// 幸运抽奖
    /// </summary>
    public void OpenRaffle()
    {
        Singleton<LuckyDrawMngProxy>.instance.ShowPanel();
    }

    /// <summary>
    /// 主题活动
    /// </summary>
    public void OpenThemeActivity()
    {
        Singleton<AutumnFestivityProxy>.instance.ShowAutumnFestivityPanel();
    }

    /// <summary>
    /// 充值转盘
    /// </summary>
    public void OpenRechargeTurntable()
    {
        Singleton<RechargeTurntableProxy>.instance.ShowRechargeTurntablePanel();
    }

    /// <summary>
    /// 老友归队
    /// </summary>
    public void OpenInviteAct()
    {
        // The panel opens only when CheckAndLoadPackage returns true for the UI package; on false
        // this method returns and nothing opens.
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
            return;

        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.OldFriendPanel);
    }


    /// <summary>
    /// 打开聊天
    /// </summary>
    public void OpenChat()
    {
        Singleton<EventManager>.instance.showChatPanel();
    }

    /// <summary>
    /// 照相
    /// </summary>
    public void TakePhoto()
    {
        OnScreenShot();
    }

    /// <summary>
    /// Does nothing when the player's CanFly already equals the requested value, so
    /// RoleManager.SetFly runs only on a real change.
    /// </summary>
    public void SetFly(bool fly)
    {
        if (SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.CanFly == fly) return;
        SingletonMonoBehaviour<RoleManager>.instance.SetFly(fly);
    }

    /// <summary>
    /// Builds the list of worn avatar item ids, leaving out any item whose ItemData is marked
    /// isMount, and sends it as the new avatar. Ids with no ItemData are kept. For example, worn
    /// ids [A, M, B] with M a mount send [A, B].
    /// </summary>
    public void TakeOffMount()
    {
        List<uint> avatarids = new List<uint>();
        foreach (var item in SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.avatarList)
        {
            ItemData data = Singleton<ItemReader>.instance.GetItem(item);
            if (data != null && data.isMount) continue;
            avatarids.Add(item);
        }
        Singleton<ItemProxy>.instance.Req_UpdateAvatar(avatarids);
    }
    /// <summary>
    /// Runs the capture as a coroutine on CoroutineProvider's instance.
    /// </summary>
    public void OnScreenShot()
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ScreenShotAndShare());
    }

    public IEnumerator ScreenShotAndShare()
    {
        // Waiting for the end of the frame lets the frame finish rendering before the cameras are
        // captured.
        yield return new WaitForEndOfFrame();

        // The main camera is always captured. The camera inside RoomHeadTextPanel is added only
        // when that panel exists, so head text appears in the shot only while that panel is
        // loaded.
        List<Camera> cams = new List<Camera>();
        cams.Add(SingletonBehaviour<CameraManager>.instance.MainCamera);
        GameObject goHeadText = SingletonBehaviour<UIManager>.instance.GetPanel(UIPath.RoomHeadTextPanel);
        if (goHeadText != null)
        {
            cams.Add(goHeadText.GetComponentInChildren<Camera>());
        }

        // A null capture ends the coroutine without showing the share view. Otherwise the image is
        // shown together with the "sharecontent" string.
        Texture2D screen = TakeScreenShot.CaptureImage(cams, Screen.width, Screen.height);
        if (screen == null)
        {
            yield break;
        }
        string sharecontent = Singleton<StringTableReader>.instance.GetItem("sharecontent");
        ShareProxy.ShowScreenshotView(screen, sharecontent);
    }
}
