/*
 * Drives the room lobby. The server room list is stored whole in AllRooms, filtered by the
 * drop-down game mode and the free-room toggle into currentShowRooms, and handed to a wrapping
 * grid that renders each slot through ListItemChange and SetListRenderData. UpdateRoomInfos is the
 * entry point for new lists, and a channel-change flag decides whether the next list resets the
 * grid. Start also builds a 3D preview of the local player with avatar and pet, and wires the
 * find, quick-start, create, back and channel buttons. Clicking a room slot joins it through
 * HallProxy; hovering shows its player list tooltip.
 */
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class HallPanel : BaseDialogPanel, IHallProxy, IAvatarShowProxy
{
    public UIButton ChannelBtn;
    public UILabel ChannelNameLabel;

    public UIDropDownList filterDropDownList;
    public UIToggle FreeRoomToggle;

    public GameObject NameRoot;

    public enum FilterType
    {
        All,
        OSUpiapiaMode,
        AuMode, 
        TaikoMode,
        LWMode,
    }

    /// <summary>
    /// Start matches drop-down items to these entries by child order; the array holds four of the
    /// five FilterType values, leaving out LWMode.
    /// </summary>
    private static readonly FilterType[] AllFilterTypes = new[]
    {
        FilterType.All, 
        FilterType.OSUpiapiaMode, 
        FilterType.AuMode, 
        FilterType.TaikoMode
    };
   

    private UIWrapContentEx wrap;

    /// <summary>
    /// Full list from the latest UpdateRoomInfos; currentShowRooms is the filtered view that the
    /// grid indexes into.
    /// </summary>
    private List<RoomListInfo> AllRooms = new List<RoomListInfo>();

    private List<RoomListInfo> currentShowRooms = new List<RoomListInfo>();

    private Player player;

    private GameObject FindRoom;
    private GameObject QuickStart;

    private UILabel RoomPage;

    private HallProxy proxy;

    /// <summary>
    /// Set on creation and on every channel change, and cleared only once a list update shows at
    /// least one room, so each list update resets the grid until one is non-empty.
    /// </summary>
    private bool ChannelChanged;

    protected override void Awake()
    {
        // The proxy is added before base.Awake, and Start reads the player's gender from it.
        proxy = gameObject.AddComponent<HallProxy>();
        gameObject.AddComponent<MyAvatarShowProxy>();
        base.Awake();
        observer.Add(SingletonMonoBehaviour<WaitingRoomManager>.instance.ChannelChangeAciton, ChannelChangehandler);
        observer.Add(Singleton<SpritePetProxy>.instance.SpriteChangeAction, SpriteChangeHandler);
        // A static event, so OnDestroy removes the handler to stop calls into the panel after it
        // is destroyed.
        SpritePetProxy.SpriteOtherViewChangeHanle += SpriteOtherViewChangeHanle;
        ChannelChanged = true;
    }

    private void ChannelChangehandler()
    {
        ChannelChanged = true;
    }

    private void SpriteChangeHandler()
    {
        // Does nothing unless UIManager can return the hall panel; the pet is then rebuilt on the
        // preview player from the local player's pet info.
        var hallPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<HallPanel>(UIPath.HallPanel, false);
        if (hallPanel == null)
        {
            return;
        }
        if (player != null)
            Singleton<SpritePetManager>.instance.CreatePlayerPet(player, SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.petinfo);
    }

    /// <summary>
    /// When another role's pet changes, the old pet from that role's cached info goes to
    /// takeoffPetStatus with this panel's preview player, but only if the uuid differs; roles
    /// missing from the cache are ignored.
    /// </summary>
    private void SpriteOtherViewChangeHanle(SpriteProperty newPet)
    {
        var targetData = SingletonMonoBehaviour<RoleManager>.instance.GetRoleInfoInCache(newPet.roleID);
        if (targetData == null)
        {
            return;
        }
        var oldPet = targetData.petinfo;
        if (oldPet != null)
        {
            if (oldPet.uuid != newPet.uuid)
            {
                Singleton<SpritePetManager>.instance.takeoffPetStatus(player, oldPet);
            }
        }

    }
    private string GetFilterTypeLabel(FilterType type)
    {
        return Singleton<StringTableReader>.instance.GetItem(type.ToString());
    }

    void Start()
    {
        // Expects no more drop-down children than AllFilterTypes entries. Each item stores its
        // FilterType in UserData for GetFilterType and gets a localized label keyed by the enum
        // name, such as "TaikoMode".
        for (int i = 0; i < filterDropDownList.ItemParent.childCount; i++)
        {
            var item = filterDropDownList.ItemParent.GetChild(i).gameObject;
            var type = AllFilterTypes[i];
            UserData.Get(item).obj = type;

            var label = GameUtils.GetComponentInChildrenByName<UILabel>(item, "Label");
            label.text = GetFilterTypeLabel(type);
        }
        filterDropDownList.SelectedIndex = 0;
        // Drop-down changes always reset the grid.
        EventDelegate.Add(filterDropDownList.OnChanged, FilterRooms);

        wrap = GameUtils.GetComponentInChildrenByName<UIWrapContentEx>("RoomGrid", this);
        wrap.onInitializeItem += ListItemChange;

        var ui3d = transform.GetComponentInChildren<UIShow3D>();
        // The preview player is created on the UIShow3D layer and target, dressed, and given its
        // pet through SpriteChangeHandler, then set as the 3D view's target and shown after 0.3
        // seconds.
        this.player = SingletonBehaviour<EntityManager>.instance.CreatePlayer(proxy.MyPlayerData.publicInfo.Gender, ui3d.layer, ui3d.target);
        player.Wear(SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.avatarList);
        SpriteChangeHandler();
        VipPlayerBridge.Get(player.gameObject);
        ui3d.target = player.gameObject;
        ui3d.DelayShow(0.3f);



        FindRoom = GameUtils.FindGameObjectInChildrenByName(gameObject, "FindRoom");
        QuickStart = GameUtils.FindGameObjectInChildrenByName(gameObject, "QuickStart");
        UIEventListener.Get(FindRoom).onClick += FindRoomHandler;
        UIEventListener.Get(QuickStart).onClick += QuickStartHandler;
        UIEventListener.Get(transform.Find("HallBox/BtnBox/anchors/CreateRoomBtn").gameObject).onClick += go => createRoomBtnHandler();
        UIEventListener.Get(transform.Find("HallBox/BtnBox/anchors/BackBtn").gameObject).onClick += go => BackHandler();
        RoomPage = this.GetComponentInChildrenByName<UILabel>("RoomPage");

        UIEventListener.Get(ChannelBtn.gameObject).onClick += ChanelClickHandler;
        EventDelegate.Add(FreeRoomToggle.onChange, FilterRooms);

        // Package load completions are watched so the channel label refreshes when package 2
        // finishes.
        observer.Add<int>(SingletonMonoBehaviour<PreLoadManager>.instance.PackageLoadCompleteAction, PackageLoadCompleted);
    }

    /// <summary>
    /// Waits 0.2 seconds, moves NameRoot to the end of its sibling list, then asks UIManager to
    /// recheck masks.
    /// </summary>
    System.Collections.IEnumerator DelayBringNameRootToFront()
    {
        yield return new WaitForSeconds(0.2f);
        NameRoot.transform.SetAsLastSibling();
        SingletonBehaviour<UIManager>.instance.CheckMask();
    }

    private void PackageLoadCompleted(int packageId)
    {
        if (packageId == 2)
        {
            CheckReaalm();
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // With that main task present, the guide panel is opened and, once started, pointed at the
        // task button's screen position on the world map panel; otherwise any open guide panel is
        // destroyed without back navigation.
        if (Singleton<MissionProxy>.instance.mainTaskDic.ContainsKey(20100000))
        {
            UIManager.instance.AddPanelStartAsync<SuperiorGuidePanel>(UIPath.SuperiorGuidePanel, go =>
            {
                var panel = UIManager.instance.GetPanelComp<WorldMapPanel>(UIPath.WorldMapPanel);
                if (panel != null)
                {
                    var size = new Vector2();
                    var point = new Vector3();
                    if (panel.GetWidgetScreenPos("UI/LeftMenuComp/LeftMenuComp/TaskBtn", ref point, ref size))
                    {
                        go.TriggerPointScreen(0, point, new Vector3(0, 0, 0), true);
                    }
                }
            });
        }
        else
        {
            var go = UIManager.instance.GetPanelComp<SuperiorGuidePanel>(UIPath.SuperiorGuidePanel);
            if (go != null)
            {
                UIManager.instance.DestroyPanel(UIPath.SuperiorGuidePanel, onBack: false);
            }
        }
    }

    void ChanelClickHandler(GameObject go)
    {
        // The channel panel opens only when CheckAndLoadPackage returns true for the Song package;
        // otherwise the click ends here.
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.Song))
            return;
        UIManager.instance.AddPanelAsync(UIPath.ChangeChannelPanel);
    }

    private System.Collections.IEnumerator SetToggleBack(bool check)
    {
        yield return null;
    }

    void ChanelSelectHandler()
    {
        // Plays the forward animation only when the Song package is already present.
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.HasPackage(MultiExternalPackage.Song))
            return;

        PlayForwardAnim();
    }

    void ListItemClick(GameObject go)
    {
        // Slots beyond the list carry null and are ignored; a room in progress shows a message
        // instead of sending a join request.
        var info = UserData.Get(go).obj as RoomListInfo;
        if (info != null)
        {
            if (info.roomState == RoomState.Dancing)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("room_dancing"));
                return;
            }
            // The room's lock flag is passed to JoinRoom along with its index.
            proxy.JoinRoom(info.nRoomIndex, info.bLocked);
        }
    }

    void ListItemToolTips(GameObject go, bool show)
    {
        if (show)
        {
            var info = UserData.Get(go).obj as RoomListInfo;
            if (info != null)
            {
                // The tooltip is fetched by type and cast to RoomPlayerListTips, then positioned
                // centered on the hovered slot.
                var tips = (RoomPlayerListTips)SingletonMonoBehaviour<TooltipsManager>.instance.GetOrCreate(ToolTipType.RoomPlayerList);
                tips.SetRoomId(info.nRoomIndex);
                SingletonMonoBehaviour<TooltipsManager>.instance.AutoPosition(go.transform, UIWidget.Pivot.Center);
            }
        }
        else
        {
            SingletonMonoBehaviour<TooltipsManager>.instance.Hide();
        }
    }
    /// <summary>
    /// Called by the wrap for each slot it fills. realIndex is the data index, and an index outside
    /// currentShowRooms clears the slot's data, so clicks and tooltips ignore it while it renders
    /// blank.
    /// </summary>
    void ListItemChange(GameObject go, int realIndex, int rowIndex)
    {
        var index = realIndex;

        if (index < 0 || index >= currentShowRooms.Count)
        {
            UserData.Get(go).obj = null;
        }
        else
        {
            var roomInfo = currentShowRooms[index];
            UserData.Get(go).obj = roomInfo;

            // Handlers are assigned with = rather than +=, so reused slot objects never stack
            // duplicate handlers.
            UIEventListener.Get(go).onClick = ListItemClick;
            UIEventListener.Get(go).onTooltip = ListItemToolTips;
        }

        var obj = go.transform.Find("Object").gameObject;
        // Both filled and blank slots render on the slot's "Object" child.
        SetListRenderData(obj, index);
        updatePageNum();
    }

    /// <summary>
    /// Resets every part of the slot to hidden or empty first, because the wrap reuses slot objects
    /// and would otherwise keep stale room data.
    /// </summary>
    void SetListRenderData(GameObject go, int dataIndex)
    {
        var showGo = GameUtils.FindGameObjectInChildrenByName(go, "show");
        var blankGo = GameUtils.FindGameObjectInChildrenByName(go, "blank");
        var indexLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "RoomIndexLabel");

        var ingameGo = GameUtils.FindGameObjectInChildrenByName(go, "Ingame");

        var starBox = GameUtils.FindGameObjectInChildrenByName(go, "starBox");

        var roomName = GameUtils.GetComponentInChildrenByName<UILabel>(go, "RoomName");

        var headSprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "Head");

        var lockGo = GameUtils.FindGameObjectInChildrenByName(go, "Lock");

        var TeamModeGo = GameUtils.FindGameObjectInChildrenByName(go, "TeamMode");

        var roomIdBg = GameUtils.GetComponentInChildrenByName<UISprite>(go, "RoomIndexBg");

        Utility.Hide(headSprite.gameObject);
        Utility.Hide(lockGo);

        roomName.text = string.Empty;
        Utility.Hide(ingameGo);
        Utility.Hide(starBox);
        Utility.Hide(showGo);
        Utility.Hide(blankGo);
        Utility.Hide(TeamModeGo);
        roomIdBg.spriteName = "roomNo.bg_9";
        if (dataIndex < 0 || dataIndex >= currentShowRooms.Count)
        {
            // Blank slot label; out-of-range indexes, including the padding slots from
            // FilterRoomsReset, take this path.
            indexLabel.text = "空";
            Utility.Show(blankGo);
        }
        else
        {
            Utility.Show(showGo);
            Utility.Show(headSprite.gameObject);

            var roomInfo = currentShowRooms[dataIndex];
            indexLabel.text = WaitingRoomManager.GetRoomIdString(roomInfo.nRoomID);
            roomName.text = roomInfo.szRoomName;

            if (roomInfo.roomType == RoomType.LeisureMode)
            {
                roomIdBg.spriteName = "roomNo.bg_9";
                headSprite.spriteName = "Leisure";
            }
            else
            {
                roomIdBg.spriteName = "roomNo.bg_9";
                // Sprite name built from the enum name; for example, GamePlay.TaikoMode gives
                // "TaikoModePlayType".
                headSprite.spriteName = roomInfo.gamePlay + "PlayType";
            }
            if (roomInfo.gameMode == GameMode.SingleMode)
            {
                TeamModeGo.SetActive(false);
            }

            if (roomInfo.bLocked)
            {
                Utility.Show(lockGo);
            }
            if (roomInfo.roomState == RoomState.Dancing)
            {
                Utility.Show(ingameGo);
            }
            else
            {
                Utility.Show(starBox);
                // Four seat icons, females first: 3 players with 1 female show female, male, male,
                // blank. starBox needs at least four children.
                for (int i = 0; i < 4; i++)
                {
                    var sprite = starBox.transform.GetChild(i).GetComponent<UISprite>();
                    if (roomInfo.nCurPlayerCount <= i)
                    {
                        sprite.spriteName = "gender_blank";
                    }
                    else if (roomInfo.nFemaleCount > i)
                    {
                        sprite.spriteName = "gender_female";
                    }
                    else
                    {
                        sprite.spriteName = "gender_male";
                    }
                }
            }
        }
    }

    void updatePageNum()
    {
    }

    /// <summary>
    /// Orders transforms by the integer after the first underscore in their names, ascending:
    /// "row_3" against "row_10" gives -7; a name without that part throws.
    /// </summary>
    int onSort(Transform t1, Transform t2)
    {
        var one = int.Parse(t1.name.Split('_')[1]);
        var two = int.Parse(t2.name.Split('_')[1]);
        return one - two;
    }

    // 创建房间按钮
    public void createRoomBtnHandler()
    {
        this.DispatchEvent(Singleton<EventManager>.instance.showCreateRoomPanel, false);
    }

    // 消息按钮   
    public void messageBtnHandler()
    {
        DispatchEvent(Singleton<EventManager>.instance.showChatPanel);
    }

    private void scrollViewStop()
    {
    }

    // 商城按键
    public void shopBtnHandler()
    {
        DispatchEvent(Singleton<EventManager>.instance.showStorePanel);
    }

    public void BackHandler()
    {
        Close();
    }

    private void FindRoomHandler(GameObject btn)
    {
        proxy.FindRoom();
    }

    private void QuickStartHandler(GameObject btn)
    {
        proxy.QuickJoinRoom();
    }

    private FilterType GetFilterType()
    {
        // Reads the FilterType that Start stored on the selected item; with no selection, every
        // room passes.
        if (filterDropDownList.SelectedItem != null)
        {
            return (FilterType)UserData.Get(filterDropDownList.SelectedItem).obj;
        }
        return FilterType.All;
    }

    void FilterRooms()
    {
        FilterRoomsReset(true);
    }

    /// <summary>
    /// Rebuilds currentShowRooms from AllRooms, resizes the grid (passing resetList through to
    /// ResetContent), then refreshes the channel name; returns whether any room is shown.
    /// </summary>
    bool FilterRoomsReset(bool resetList)
    {
        int size = 0;
        currentShowRooms.Clear();
        var type = GetFilterType();
        var freeRoomMode = FreeRoomToggle.value;
        // With no filter active, the whole list is copied.
        if (type == FilterType.All && !freeRoomMode)
        {
            currentShowRooms.AddRange(AllRooms);
        }
        else
        {
            foreach (var item in AllRooms)
            {
                // Free-room mode keeps only idle rooms, checked before the mode filter.
                if (freeRoomMode)
                {
                    if (item.roomState != RoomState.Idle)
                    {
                        continue;
                    }
                }
                // Each specific mode requires an AuMode room type and the matching gamePlay, so a
                // LeisureMode room passes only under All.
                switch (type)
                {
                    case FilterType.All: break;
                    case FilterType.AuMode:
                        if (item.roomType != RoomType.AuMode || item.gamePlay != GamePlay.AuMode) continue;
                        break;
                    case FilterType.OSUpiapiaMode:
                        if (item.roomType != RoomType.AuMode || item.gamePlay != GamePlay.OSUpiapiaMode) continue;
                        break;
                    case FilterType.TaikoMode:
                        if (item.roomType != RoomType.AuMode || item.gamePlay != GamePlay.TaikoMode) continue;
                        break;
                    case FilterType.LWMode:
                        if (item.roomType != RoomType.AuMode || item.gamePlay != GamePlay.LWMode) continue;
                        break;
                }
                currentShowRooms.Add(item);
            }
        }

        // The grid always has at least 10 slots: 3 rooms give 10 slots with 7 blank, while 15
        // rooms give 15.
        if (currentShowRooms.Count <= 10)
        {
            size = 10;
        }
        else
        {
            size = currentShowRooms.Count;
        }
        wrap.ResetContent(size, resetList, false);
        CheckReaalm();
        return currentShowRooms.Count > 0;
    }

    private void CheckReaalm()
    {
        ChannelNameLabel.text = SingletonMonoBehaviour<WaitingRoomManager>.instance.ChannelName;
    }

    /// <summary>
    /// Entry point for a new room list: replaces the stored list, refilters with ChannelChanged as
    /// the reset flag, and clears the flag only when rooms are shown.
    /// </summary>
    public void UpdateRoomInfos(RoomListInfo[] info)
    {
        AllRooms.Clear();
        AllRooms.AddRange(info);

        if (FilterRoomsReset(ChannelChanged))
        {
            ChannelChanged = false;
        }
    }


    /// <summary>
    /// Redresses the preview player and rebuilds its pet; does nothing before Start has created the
    /// player.
    /// </summary>
    public void SetAvatar(List<uint> avaList)
    {
        if (player != null)
        {
            player.Wear(avaList);
            Singleton<SpritePetManager>.instance.CreatePlayerPet(player, SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.petinfo);
        }
    }

    protected override void ForwardAnimation()
    {
        base.ForwardAnimation();
		Singleton<GuideProxy>.instance.task_ChatWord(GuideStep.StepNull, this.gameObject.GetComponent<BasePanel>());
        Singleton<GuideProxy>.instance.task_HornWord(GuideStep.StepNull, this.gameObject.GetComponent<BasePanel>());
        // During the create-room guide, the guide is set to step 2 and advanced when this forward
        // animation runs.
        if (Singleton<GuideProxy>.instance.curType == GuideType.CreateRoom)
        {
            Singleton<GuideProxy>.instance.step = 2;
            Singleton<GuideProxy>.instance.Next(true);
        }
        updatePageNum();
    }

    public override void Close()
    {
        base.Close();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Balances the static subscription made in Awake.
        SpritePetProxy.SpriteOtherViewChangeHanle -= SpriteOtherViewChangeHanle;
    }
}
