/*
 * Keeps the client's cache of sprite pets per role and drives the pet main panel: its list, the
 * selected pet, and the carry, ride and medal toggles. Pet properties arrive from server replies
 * in the Req_ coroutines and from two registered notifications, and they are stored through
 * ModifyPetData, which then calls PetChanged to redraw the matching list row and the selected
 * pet's details while the main panel is open. m_roleId says whose pets the panel shows,
 * m_SelectUUID which pet is highlighted and m_CarryUUID which pet the local player carries;
 * switching to a different role clears the selection. The constructor binds the panel events,
 * while RegisterEvent must be called separately to hook the network, lover and game-state
 * callbacks. Dance rewards are collected from the start of GamePlay and announced after returning
 * to the WaitingRoom.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using RALSAVO;

/// <summary>
/// Reached as Singleton&lt;SpritePetProxy&gt;.instance; its constructor subscribes the instance to
/// static panel events, so those handlers call into this same instance.
/// </summary>
public class SpritePetProxy : Singleton<SpritePetProxy>
{
    /// <summary>
    /// Prefix joined with the table's icon name in GetMessage; an icon named "x" gives
    /// "Icon/spritepet/x".
    /// </summary>
    static string iconpath = "Icon/spritepet/";
    /// <summary>
    /// Item ids that PetChangeProperty checks: the player must hold at least one of the matching
    /// item before the name or title input box opens, otherwise the buy-item panel for that id is
    /// shown.
    /// </summary>
    static uint MS_CHANGENAME = 22710;
    static uint MS_CHANGETITLE = 22712;

    //role -> uuid -> spriteInfo
    Dictionary<long, Dictionary<ulong, SpriteProperty>> m_AllPetDatas = new Dictionary<long, Dictionary<ulong, SpriteProperty>>();
    //no sort uuid
    List<ulong> m_ShowingPetList = new List<ulong>();
    //uuid -> petWork
    Dictionary<ulong, WorkStatus> m_PetWorkState = new Dictionary<ulong, WorkStatus>();
    //uuid -> myPetIsFeed lists 我给我的精灵喂食的记录
    Dictionary<ulong, List<FeedStatus>> m_MyPetIsFeed = new Dictionary<ulong, List<FeedStatus>>();
    //uuid -> myConsumeInFeedByLover lists
    Dictionary<ulong, List<ConsumeInFeed>> m_MyConsumeInFeedByLover = new Dictionary<ulong, List<ConsumeInFeed>>();
    //uuid -> loverPetIsFeed lists
    Dictionary<ulong, List<FeedStatus>> m_LoverPetIsFeed = new Dictionary<ulong, List<FeedStatus>>();
    //uuid -> consumeInFeedLover lists
    Dictionary<ulong, List<ConsumeInFeed>> m_ConsumeInFeedLover = new Dictionary<ulong, List<ConsumeInFeed>>();

    /// <summary>
    /// Role whose pets the main panel lists. GetCurrentPet, RefeshPetList and the button handlers
    /// all look pets up under this id, so it can be a lover's or friend's role rather than the
    /// local player's.
    /// </summary>
    long m_roleId;
    /// <summary>
    /// Highlighted pet, with 0 meaning none; 0 lets SetSelectPet pick one. Reset to 0 whenever
    /// m_roleId moves to a different role, because a uuid from the old role's pets would find
    /// nothing under the new one.
    /// </summary>
    ulong m_SelectUUID;
    /// <summary>
    /// Local player's carried pet, set from the full info reply and from carry replies, and cleared
    /// when a notification reports that pet as no longer carried.
    /// </summary>
    ulong m_CarryUUID;
    /// <summary>
    /// Copy of m_CarryUUID taken when GamePlay starts from the WaitingRoom, so ProcessDancePrize
    /// names the pet that was carried during the dance even if the carry changes later.
    /// </summary>
    ulong m_DanceCarryUUID;
    /// <summary>
    /// Rarity rank filter for the list: 0 shows every pet, any other value keeps only pets whose
    /// rarity table rank equals it.
    /// </summary>
    int m_eFilterRarity;
    /// <summary>
    /// Taken from isCanFeedLover when the full info request is sent without feed-lover info; set
    /// back to false by Clear and on losing the lover.
    /// </summary>
    bool m_isFeedLover;

    /// <summary>
    /// Last pet model created for the main panel; touch, feed and work animations are played on it,
    /// so each CreatePet callback replaces it.
    /// </summary>
    SpritePet m_spritepet;
    /// <summary>
    /// Role shown before the last ShowSpritePet call; ShowSpritePetMainPanel restores it when the
    /// local player has no pets, so the panel keeps its previous role.
    /// </summary>
    long _pre_roleid;
	/// <summary>
	/// Tab the panel shows (Me, Lover or Friend); handed to SetLoverView and SetSpriteView each
	/// time the panel opens.
	/// </summary>
	private PetListState currentPetListState;
	
    /// <summary>
    /// Callbacks run through WeakAction.Execute at the end of ChangeSelfNoti, after the local
    /// player's pet has changed.
    /// </summary>
    public List<Action> SpriteChangeAction = new List<Action>();
    public List<Action> PanelBackAction = new List<Action>();

    /// <summary>
    /// Raised by ChangeSelfNoti together with SpriteChangeAction, in and out of the WaitingRoom
    /// alike.
    /// </summary>
    public static event Action SpriteChangeHandle;
    /// <summary>
    /// Raised with the new property only outside the WaitingRoom, before the role's pet info is
    /// written.
    /// </summary>
    public static event Action<SpriteProperty> SpriteOtherViewChangeHanle;

    /// <summary>
    /// Called with the role's cached public info when a pet's shown name, rarity or level changes,
    /// so room views can redraw the pet's label.
    /// </summary>
    public List<Action<PlayerPublicInfo>> UpdateRoomPetInfoAction = new List<Action<PlayerPublicInfo>>();

    /// <summary>
    /// Dance rewards gathered from the start of GamePlay until ProcessDancePrize announces them;
    /// cleared on entering GamePlay and after a successful announcement.
    /// </summary>
    List<ItemBase> m_prize = new List<ItemBase>();

    /// <summary>
    /// Binds panel and item events once per construction. Network, lover and game-state hooks are
    /// not set here; RegisterEvent adds those and must be called on its own.
    /// </summary>
    public SpritePetProxy()
    {
        SpritePetItem.Action_PressPetItem += PressPetItem;
        SpritePetMainPanel.Action_FilterPet += FilterPet;
        SpritePetMainPanel.Action_ChooseItem += ChooseItem;
        SpritePetMainPanel.Action_DoubleClick += HandleDouleClick;
        SpritePetMainPanel.Action_ChangeRole += ChangeRoleHandle;
        Singleton<ItemProxy>.instance.ItemChangeHandler += Advance_ItemChangeHandle;
        SpritePetAdvanceView.Action_UpgradeRarity += Advance_UpgradeRarity;
        SpritePetWorkView.Action_ClosePanel += Work_ClosePanel;
        SpritePetFeedView.Action_ClosePanel += Feed_ClosePanel;

        // Setting the flag back to 0 on every construction means BeginGuide's once-only check
        // holds only until this constructor runs again.
        PlayerPrefs.SetInt("SpritePetGuide", 0);
    }

    public long roleId { get { return m_roleId; } }
    /// <summary>
    /// True when the panel shows the local player's pets; gates own-pet UI such as the ride and
    /// medal button states.
    /// </summary>
    public bool isSelf { get { return m_roleId == RoleManager.instance.RoleId; } }

    public Dictionary<ulong, WorkStatus> PetWorkState
    {
        get { return m_PetWorkState; }
    }
    public Dictionary<ulong, List<FeedStatus>> MyPetIsFeed
    {
        get { return m_MyPetIsFeed; }
    }
    public Dictionary<ulong, List<ConsumeInFeed>> MyConsumeInFeedByLover
    {
        get { return m_MyConsumeInFeedByLover; }
    }
    public Dictionary<ulong, List<FeedStatus>> LoverPetIsFeed
    {
        get { return m_LoverPetIsFeed; }
    }
    public Dictionary<ulong, List<ConsumeInFeed>> ConsumeInFeedLover
    {
        get { return m_ConsumeInFeedLover; }
    }
    public bool isFeedLover
    {
        get { return m_isFeedLover; }
    }

    /// <summary>
    /// Two-level lookup, first by role and then by uuid. It returns null when either level is
    /// missing, so callers read null as "no such pet for that role". A uuid of 0 finds nothing in
    /// practice, since ModifyPetData never stores one.
    /// </summary>
    public SpriteProperty GetPet(long role, ulong uuid)
    {
        if (!m_AllPetDatas.ContainsKey(role))
        {
            return null;
        }
        if (!m_AllPetDatas[role].ContainsKey(uuid))
        {
            return null;
        }
        return m_AllPetDatas[role][uuid];
    }

	// 获取当前选择的精灵，如果value = null是因为没有选择或当前选择的精灵被重生而不存在
    public SpriteProperty GetCurrentPet()
    {
        var pet = GetPet(m_roleId, m_SelectUUID);
        return pet;
    }

    /// <summary>
    /// Looks the carried uuid up under m_roleId rather than the local role id, so while a lover's
    /// or friend's pets are shown the search runs among theirs.
    /// </summary>
    public SpriteProperty GetCarryPet()
    {
        var pet = GetPet(m_roleId, m_CarryUUID);
        return pet;
    }

    /// <summary>
    /// A pet with no recorded work status counts as idle; any status other than Free, Prize
    /// included, counts as working.
    /// </summary>
    public bool IsPetWork(ulong _uuid)
    {
        if (!m_PetWorkState.ContainsKey(_uuid))
        {
            return false;
        }
        var workstatus = m_PetWorkState[_uuid];
        return (workstatus.status != WorkStatusWay.enmWorkStatusWay_Free);
    }

    /// <summary>
    /// Builds the icon path for a pet's current level. A level above the sprite's highest table row
    /// uses that row's icon: if the max key has level 5 and the pet is level 7, the level-5 icon is
    /// returned. Otherwise the exact (spriteId, level) row is used, and null comes back when that
    /// row is missing.
    /// </summary>
    public static string GetMessage(SpriteProperty message)
    {
        if (message == null)
            return null;
        SpritePetTable.TKey maxkey = Singleton<SpritePetTable>.instance.getMaxPet(message.spriteId);
        if (message.level > maxkey.level)
        {
            return iconpath + Singleton<SpritePetTable>.instance.getPetItem(maxkey).icon;
        }
        else
        {
            SpritePetTable.TKey key = new SpritePetTable.TKey();
            key.spriteid = message.spriteId;
            key.level = message.level;
            var t = Singleton<SpritePetTable>.instance.getPetItem(key);

            if (t == null) return null;
            return iconpath + t.icon;
        }
    }

    /// <summary>
    /// Returns the ride item id from the sprite's table entry, or 0 when the sprite id has no
    /// entry.
    /// </summary>
    public static uint GetRideItem(int spriteid) {
        if (Singleton<SpritePetTable>.instance.petTrigets.ContainsKey(spriteid)) {
            var temp = Singleton<SpritePetTable>.instance.petTrigets[spriteid];
            uint itemID = (uint)temp.rideItem;
            return itemID;
        }
        return 0;
    }

    /// <summary>
    /// Same lookup as GetRideItem, returning the medal item id, or 0 when the sprite id has no
    /// entry.
    /// </summary>
    public static uint GetMedalItem(int spriteid)
    {
        if (Singleton<SpritePetTable>.instance.petTrigets.ContainsKey(spriteid))
        {
            var temp = Singleton<SpritePetTable>.instance.petTrigets[spriteid];
            uint itemID = (uint)temp.medalItem;
            return itemID;
        }
        return 0;
    }

    /// <summary>
    /// Hooks the two server notifications, lover gain and loss, game-state changes and the pet idle
    /// event. Each call adds every handler again through the list Adds and the += subscription, so
    /// it belongs in a one-time setup step.
    /// </summary>
    public void RegisterEvent()
    {
        NetworkManager.instance.Register(Convert.ToUInt16(MSGID_PETSERVER.PESSpriteInfoChangeInSceneNoti), Noti_SpriteInfoChangeInScene);
        NetworkManager.instance.Register(Convert.ToUInt16(MSGID_PETSERVER.PESSpriteInfoChangeNoti), Noti_PESSpriteInfoChangeNoti);
        FriendManager.instance.OnGetLoverAction.Add(loverInfoChangeHandler);
        FriendManager.instance.OnLostLoverAction.Add(loverbreakHandle);
        GameManager.instance.GameStateChangeAction.Add(OnGameStateChanged);

        Singleton<SpritePetManager>.instance.RegisterEvent();

        SpritePet.Action_ProcessIdle += ProcessIdle;
    }

    /// <summary>
    /// Drops all cached pets and the lover feed records, detaches the local player's pet info and
    /// zeroes the lover menu red point. Work state, the player's own feed records and the uuid
    /// fields stay as they are; GetMySpriteReq resets those when it reloads.
    /// </summary>
    public void Clear()
    {
        if (m_AllPetDatas != null && m_AllPetDatas.Count > 0)
        {
            m_AllPetDatas.Clear();
        }
        if (RoleManager.instance.myPlayerData.publicInfo.petinfo!=null)
        {
            RoleManager.instance.myPlayerData.publicInfo.petinfo = null;
        }
        if (m_LoverPetIsFeed != null && m_LoverPetIsFeed.Count > 0)
        {
            m_LoverPetIsFeed.Clear();
        }
        m_isFeedLover = false;
        Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.SpritePetLoverMeun, 0);
    }

    /// <summary>
    /// Reacts to a pet's idle event only for the local role. With the main panel open and that pet
    /// selected, it plays a random trigger_spec_idle action and sets a chat line filled with the
    /// pet's host title. In the WaitingRoom it also plays the action and, if the head-text panel is
    /// open, shows a bubble using the carried pet's host title.
    /// </summary>
    void ProcessIdle(SpritePet pet,ulong uuid,long roleId)
    {
        if(roleId != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            return;
        }
        var mainPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetMainPanel>(UIPath.SpritePetMainPanel, false);
        if (mainPanel != null && uuid == m_SelectUUID)
        {
            var property = GetPet(roleId, m_SelectUUID);
            if (property != null)
            {
                pet.PlayPetAnim(RandomPetAction("trigger_spec_idle"));
                mainPanel.SetPetChat(string.Format(RandomPetChat("trigger_spec_idle"), property.hostTitle));
            }
        }
        if(SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom)
        {
            pet.PlayPetAnim(RandomPetAction("trigger_spec_idle"));
            var petTextPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetHeadTextPanel>(UIPath.SpritePetHeadTextPanel, false);
            if (petTextPanel != null)
            {
                var property = GetPet(roleId, m_CarryUUID);
                if (property != null)
                {
                    ChatVO vo = new ChatVO();
                    vo.RoleId = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
                    vo.message = string.Format(RandomPetChat("trigger_spec_idle"), property.hostTitle);
                    petTextPanel.ShowChatDialog(vo);
                }
            }
        }
    }

    /// <summary>
    /// Fetches the lover's info without feed-lover data, only once the sprite pet feature is
    /// unlocked. That branch of Req_GetAllSpriteInfoReq caches no pets and only updates
    /// m_isFeedLover, after which the lover feed red point is refreshed.
    /// </summary>
    void loverInfoChangeHandler(LoverVO vo)
    {
        //开放等级之后才发送
        if (Singleton<NoticProxy>.instance.IsUnLockForLockIndex(LockIndex.SpritePet))
        {
            CoroutineProvider.instance.StartCoroutine(Req_GetAllSpriteInfoReq(vo.RoleId, false, () =>
            {
                Singleton<SpriteRedPointProxy>.instance.SetFeedLoverView();
            }, false));
        }
    }

    /// <summary>
    /// Losing the lover turns lover feeding off and refreshes the same red point view that
    /// loverInfoChangeHandler uses.
    /// </summary>
    void loverbreakHandle()
    {
        m_isFeedLover = false;
        Singleton<SpriteRedPointProxy>.instance.SetFeedLoverView();
    }

    /// <summary>
    /// Needs a selected pet and an open main panel. It plays a random trigger_touch action on the
    /// current model when one exists, then sets a trigger_touch chat line filled with the host
    /// title.
    /// </summary>
    public void HandleDouleClick()
    {
        var pet = GetPet(m_roleId, m_SelectUUID);
        if (pet == null)
        {
            return;
        }
        var mainPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetMainPanel>(UIPath.SpritePetMainPanel, false);
        if (mainPanel == null)
            return;

        if (m_spritepet != null)
        {
            m_spritepet.PlayPetAnim(RandomPetAction("trigger_touch"));
        }

        mainPanel.SetPetChat(string.Format(RandomPetChat("trigger_touch"), pet.hostTitle));
    }

    /// <summary>
    /// Runs when the feed view closes and acts on the selected pet. With isUpdate the model is
    /// rebuilt and animated in the CreatePet callback; otherwise the existing model is animated.
    /// Pets with both physical and mood at 50 or more use the feed_manzu keys, others the
    /// feed_pibei keys: physical 60 with mood 40 takes the feed_pibei branch.
    /// </summary>
    void Feed_ClosePanel(bool isUpdate)
    {
        var SelectPet = GetPet(m_roleId, m_SelectUUID);
        if (SelectPet == null)
        {
            return;
        }
        var mainPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetMainPanel>(UIPath.SpritePetMainPanel, false);
        if (mainPanel == null)
            return;

        if (isUpdate)
        {
            Singleton<SpritePetManager>.instance.CreatePet(SelectPet, (petObj) =>
            {
                if (petObj != null)
                {
                    // The threshold is tested here again because this runs later, when CreatePet
                    // hands back the model.
                    if (SelectPet.physical >= 50 && SelectPet.mood >= 50)
                    {
                        petObj.PlayPetAnim(RandomPetAction("feed_manzu"));
                    }
                    else
                    {
                        petObj.PlayPetAnim(RandomPetAction("feed_pibei"));
                    }
                }
                m_spritepet = petObj;
            });
        }
        else
        {
            if (m_spritepet != null)
            {
                if (SelectPet.physical >= 50 && SelectPet.mood >= 50)
                {
                    m_spritepet.PlayPetAnim(RandomPetAction("feed_manzu"));
                }
                else
                {
                    m_spritepet.PlayPetAnim(RandomPetAction("feed_pibei"));
                }
            }
        }
        // Animations play for any shown role, but chat lines are set only for the local player's
        // own pets.
        if (roleId != RoleManager.instance.RoleId)
        {
            return;
        }
        if (SelectPet.physical >= 50 && SelectPet.mood >= 50)
        {
            mainPanel.SetPetChat(string.Format(RandomPetChat("feed_manzu"), SelectPet.hostTitle));
        }
        else
        {
            mainPanel.SetPetChat(string.Format(RandomPetChat("feed_pibei"), SelectPet.hostTitle));
        }
    }

    /// <summary>
    /// Needs a selected pet, a current work record from SpritePetWorkProxy and an open main panel.
    /// The work_happy action plays on the model whatever the status; for the local player the chat
    /// uses work_happy when the status is Free, work_gain when it is Prize, and stays unchanged for
    /// any other status.
    /// </summary>
    void Work_ClosePanel()
    {
        var SelectPet = GetPet(m_roleId, m_SelectUUID);
        if (SelectPet == null)
        {
            return;
        }
        var CurrentWork = Singleton<SpritePetWorkProxy>.instance.currentWork;
        if (CurrentWork == null)
        {
            return;
        }
        var mainPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetMainPanel>(UIPath.SpritePetMainPanel, false);
        if (mainPanel == null)
        {
            return;
        }
        if (m_spritepet != null)
        {
            m_spritepet.PlayPetAnim(RandomPetAction("work_happy"));
        }

        if (roleId != RoleManager.instance.RoleId)
        {
            return;
        }
        if (CurrentWork.status == WorkStatusWay.enmWorkStatusWay_Free)
        {
            mainPanel.SetPetChat(string.Format(RandomPetChat("work_happy"), SelectPet.hostTitle));
        }
        if (CurrentWork.status == WorkStatusWay.enmWorkStatusWay_Prize)
        {
            mainPanel.SetPetChat(string.Format(RandomPetChat("work_gain"), SelectPet.hostTitle));
        }
    }

    //选择一个精灵作为选中的
    void SetSelectPet(long roleId)
    {
        //当前选择了一个精灵
        if (m_SelectUUID != 0)
        {
            // A non-zero uuid returns at once, even when no cached pet has that uuid any more.
            return;
        }
        //没有任何精灵
        if (!m_AllPetDatas.ContainsKey(roleId))
        {
            return;
        }
        // Takes the first pet in dictionary order, but a carried pet found anywhere overrides it
        // and ends the search: pets A, B (carried), C select B, while A and C with none carried
        // select A. A role with no cached entry leaves the selection at 0.
        foreach (var pair in m_AllPetDatas[roleId])
        {
            if (m_SelectUUID == 0)
            {
                m_SelectUUID = pair.Key;
            }
            if (pair.Value.isCarried)
            {
                m_SelectUUID = pair.Key;
                break;
            }
        }
    }

    /// <summary>
    /// Switches the panel to a role on the Me tab and remembers the previous role in _pre_roleid.
    /// The selection is cleared only when the role really changes, so reopening the same role keeps
    /// the highlighted pet.
    /// </summary>
    public void ShowSpritePet(long roleId)
    {
        if (m_roleId != roleId)
        {
            m_SelectUUID = 0;
        }
        _pre_roleid = m_roleId;
        m_roleId = roleId;
        currentPetListState = PetListState.Me;
        ShowSpritePetMainPanel();
    }

    /// <summary>
    /// Returns the cache's own inner dictionary for the role, so changes made through it alter the
    /// cache; null when the role has no entry.
    /// </summary>
    public Dictionary<ulong, SpriteProperty> GetRolePets(long roleId)
    {
        if (!m_AllPetDatas.ContainsKey(roleId))
        {
            return null;
        }
        else
        {
            return m_AllPetDatas[roleId];
        }
    }

    /// <summary>
    /// Opens the main panel for m_roleId after the Avatar and UI package checks pass; a failed
    /// check stops here. With no cached pets it shows a message instead: for the local role it
    /// opens the egg panel, sets the Friend tab and restores m_roleId from _pre_roleid, and for any
    /// other role it points m_roleId back at the local player. Otherwise it picks a selection,
    /// opens the panel asynchronously and, in the callback, fills the list, creates the selected
    /// pet's model and sets the tab views and the ride and medal buttons.
    /// </summary>
    public void ShowSpritePetMainPanel()
    {
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.Avatar))
        {
            return;
        }
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
        {
            return;
        }
        // Every open starts with the rarity filter cleared.
        m_eFilterRarity = 0;
        var descList = Singleton<PetInteractiveReader>.instance.GetItem("select_manzu");
        var data = GetRolePets(m_roleId);
        if (data == null)
        {
            if (m_roleId == RoleManager.instance.RoleId)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("SpritePet_NoPet"));
                Singleton<SpritePetSmashEggProxy>.instance.ShowSpritePetSmashEggPanel();
                currentPetListState = PetListState.Friend;
                m_roleId = _pre_roleid;
            }
            else
            {
                m_roleId = RoleManager.instance.RoleId;
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("SpritePet_LoverNoPet"));
            }
            return;
        }

        SetSelectPet(m_roleId);
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<SpritePetMainPanel>(UIPath.SpritePetMainPanel, (panel) =>
        {
            // Set before RefeshPetList fills the list, since the rows are drawn by
            // ShowSpritePetItem from m_ShowingPetList.
            panel.wrapImpl.Action_ShowItems = ShowSpritePetItem;
            RefeshPetList(true);
            Singleton<SpriteRedPointProxy>.instance.SetDataRedPoint();
            var pet = GetPet(m_roleId, m_SelectUUID);
            if (pet != null)
            {
                SetSelectSpriteData(pet);
                Singleton<SpritePetManager>.instance.CreatePet(pet, (petObj) =>
                {
                    petObj.PlayPetAnim(RandomPetAction("select_manzu"));
                    m_spritepet = petObj;

                });
                Singleton<SpriteRedPointProxy>.instance.SetToolBarPetPoint(pet);
            }
            panel.SetLoverView(currentPetListState);
			panel.SetSpriteView(currentPetListState);

            if (pet != null)
            {
                var info = SpritePetTable.instance.GetPetProperty(pet.spriteId);
                // A missing table entry returns here, after the tab views have already been set.
                if (info == null) return;
                if (isSelf)
                {
                    panel.SetPetRide(info.rideItem > 0 ? true : false);
                    panel.SetPetModel(info.medalItem > 0 ? true : false);

                }
            }
        });
    }

	public PetListState getCurrentPetListState { 
		get{
			return currentPetListState;
		}
	}

    /// <summary>
    /// Rebuilds the list without repositioning it and refreshes the data red point; passing true
    /// also clears the rarity filter first.
    /// </summary>
    public void RefeshPetMainPanel(bool resetRarity = false)
    {
        if (resetRarity)
        {
            m_eFilterRarity = 0;
        }
        RefeshPetList();
        Singleton<SpriteRedPointProxy>.instance.SetDataRedPoint();
    }
    /// <summary>
    /// Returns the panel to the local player's pets on the Me tab. Unlike ShowSpritePet it leaves
    /// m_SelectUUID and _pre_roleid untouched.
    /// </summary>
    public void isMainPanel()
    {
        currentPetListState = PetListState.Me;
        m_roleId = RoleManager.instance.RoleId;
        ShowSpritePetMainPanel();
    }

    /// <summary>
    /// Rebuilds m_ShowingPetList from m_roleId's pets in dictionary order, keeping those whose
    /// rarity has a table row and whose rank passes the filter. With filter 2, pets of rank 1, 2
    /// and 2 give a two-entry list. No open panel means no work at all; a role without cached pets
    /// clears the list but leaves the wrap unreset.
    /// </summary>
    void RefeshPetList(bool isRePos = false)
    {
        var mainPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetMainPanel>(UIPath.SpritePetMainPanel, false);
        if (mainPanel == null)
            return;

        //按照类型过滤
        m_ShowingPetList.Clear();

        var data = GetRolePets(m_roleId);
        if (data == null)
        {
            return;
        }
        foreach (var pair in data)
        {
            var info = SpritePetTable.instance.getRarityInfo(pair.Value.rarity);
            if (info == null)
            {
                continue;
            }
            if (m_eFilterRarity == 0 || info.rank == m_eFilterRarity)
            {
                m_ShowingPetList.Add(pair.Key);
            }
        }
        // IndexOf gives -1 when the selected pet is filtered out, and that -1 is passed on as the
        // wrap's selected index.
        var select = m_ShowingPetList.IndexOf(m_SelectUUID);
        mainPanel.wrapImpl.selectIndex = select;
        mainPanel.m_wrap.ResetContent(m_ShowingPetList.Count, isRePos);
    }

    /// <summary>
    /// Fills the panel's detail area for one pet: message, carry button, ride and medal background,
    /// then the ride and medal buttons for own pets, then the skill line. Each later step needs
    /// table data, and a missing row or skill description ends the method early.
    /// </summary>
    void SetSelectSpriteData(SpriteProperty property)
    {
        if (property == null)
        {
            return;
        }
        var mainPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetMainPanel>(UIPath.SpritePetMainPanel, false);
        if (mainPanel == null)
            return;

        mainPanel.SetPetMessage(property);
        mainPanel.SetButtonState(property.isCarried);
        mainPanel.SetSelectBg(property.isOpenHorseStatus, property.isOpenMedalStatus);

        var info = SpritePetTable.instance.GetPetProperty(property.spriteId);
        if (info == null)
        {
            return;
        }
        if (isSelf)
        {
            mainPanel.SetPetRide(info.rideItem > 0 ? true : false);
            mainPanel.SetPetModel(info.medalItem > 0 ? true : false);
        }
        int typeId = info.skillType;
        var skillDesc = SpritePetTable.instance.getSkillDesc(typeId);
        if (skillDesc == null)
        {
            return;
        }
        // skillData maps a skill type and then a rarity to a string split on '-': the first part
        // is read as an item id and the second as a base amount.
        if (SpritePetTable.instance.skillData[typeId].ContainsKey(property.rarity))
        {
            string datastring = SpritePetTable.instance.skillData[typeId][property.rarity];
            string[] dataArray = datastring.Split('-');
            if (dataArray.Length > 0)
            {
                var item = Singleton<ItemReader>.instance.GetItem((uint)int.Parse(dataArray[0]));
                string itemName = item.Name;
                string value = dataArray[1];
                if (SpritePetTable.instance.skillDesc.ContainsKey(typeId))
                {
                    string descString = skillDesc.desc;
                    // The shown range spans 90% to 110% of the base, each rounded down: a base of
                    // 100 gives "90~110", a base of 15 gives "13~16".
                    string attrString = Math.Floor(int.Parse(value) * 0.9) + "~" + Math.Floor(int.Parse(value) * 1.1);
                    // The SpritePet_SkillTypeDesc text with the skill description appended serves
                    // as the format, and its placeholder receives the range followed by the item
                    // name.
                    string str = string.Format(Singleton<StringTableReader>.instance.GetItem("SpritePet_SkillTypeDesc") + descString, attrString + itemName);
                    mainPanel.SetSkill(property.rarity, str);
                }
            }
        }
    }


    /// <summary>
    /// Opens the upgrade effect panel asynchronously; with isFail the fail effect is played for
    /// petID and effect is ignored.
    /// </summary>
    public void ShowSpriteEffectPanel(PetEffect effect, SpritePetTable.TKey petID, bool isFail = false)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<SpriteUpgradeEffect>(UIPath.SpriteUpgradeEffect, (panel) =>
        {
            if (isFail)
            {
                panel.PlayFailEffect(petID);
            }
            else
            {
                panel.PlayEffect(effect, petID);
            }
        });
    }

    /// <summary>
    /// Opens the advance view for a pet and gives it the rarity row for the pet's current rarity;
    /// the view gets no advance data when that row is null.
    /// </summary>
    public void Advance_ShowSpritePetAdvancePanel(SpriteProperty message)
    {
        if (message == null)
        {
            return;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<SpritePetAdvanceView>(UIPath.SpritePetAdvanceView, (panel) =>
        {
            panel.SetSpriteMessage(message);
            var data = SpritePetTable.instance.raritydatas[message.rarity];
            if (data == null)
            {
                return;
            }
            panel.SetAdvance(data);
        });
    }

    /// <summary>
    /// Any item change refreshes the advance view's requirements, but only while that view is open.
    /// </summary>
    void Advance_ItemChangeHandle()
    {
        var advanceView = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetAdvanceView>(UIPath.SpritePetAdvanceView, false);
        if (advanceView == null)
        {
            return;
        }
        advanceView.SetAdvance();
    }

    /// <summary>
    /// Starts the sprite pet guide once, when the local player has no pets, the guide flag is still
    /// 0 and the given items include a sprite egg. The first egg found decides how: with the store
    /// panel open, or with neither panel open, the guide begins normally; with only the egg panel
    /// open, ForceGuide is called instead. The flag is then set to 1 so later calls return early.
    /// </summary>
    public void BeginGuide(List<ItemBase> arr)
    {
        var mypets = GetRolePets(RoleManager.instance.RoleId);
        if (mypets != null && mypets.Count > 0)
        {
            return;
        }
        if (PlayerPrefs.GetInt("SpritePetGuide") != 0)
        {
            return;
        }
        foreach (var item in arr)
        {
            var itemdata = Singleton<ItemReader>.instance.GetItem((uint)item.nItemID);
            if (itemdata.isSpriteEgg)
            {
                var storePanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<StorePanel>(UIPath.StorePanel, false);
                var sprtieSmashEggPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetSmashEggPanel>(UIPath.SpritePetSmashEggPanel, false);
                if (storePanel != null)
                {
                    Singleton<GuideProxy>.instance.BeginGuide(GuideType.SpritePet);
                }
                else if(sprtieSmashEggPanel != null)
                {
                    Singleton<GuideProxy>.instance.ForceGuide(GuideType.SpritePet, 3, false);
                }
                else
                {
                    Singleton<GuideProxy>.instance.BeginGuide(GuideType.SpritePet);
                }
                PlayerPrefs.SetInt("SpritePetGuide", 1);
                return;
            }
        }
    }

    /// <summary>
    /// Sends the upgrade request only for a non-zero uuid.
    /// </summary>
    public void Advance_UpgradeRarity(ulong uuid)
    {
        if (uuid > 0)
        {
            CoroutineProvider.instance.StartCoroutine(Req_PESUpgradeRarityReq(uuid));
        }
    }

    /// <summary>
    /// Row builder for the wrap list: maps the row index to a uuid through m_ShowingPetList, then
    /// copies the pet's fields into a view object, adding the selected, carried and working flags.
    /// Rows out of range and uuids missing from the cache return without setting the row.
    /// </summary>
    void ShowSpritePetItem(WrapContentImpl<SpritePetItem> impl, int index, int deIntex)
    {
        if (index < 0 || index >= m_ShowingPetList.Count)
        {
            return;
        }
        var uuid = m_ShowingPetList[index];
        var data = GetRolePets(m_roleId);
        if (data == null || !data.ContainsKey(uuid))
        {
            return;
        }
        var property = data[uuid];

        SpritePetItemVo vo = new SpritePetItemVo();
        vo.path = GetMessage(property);
        vo.uuid = property.uuid;
        vo.petname = property.nickName;
        vo.petlevel = property.level;
        vo.type = property.rarity;
        vo.value1 = property.growth;
        vo.value2 = property.mood;
        vo.select = m_SelectUUID == uuid;
        vo.isCarried = property.isCarried;
        vo.isWork = IsPetWork(property.uuid);
        impl.SetItem(index, vo);
    }

    /// <summary>
    /// Handles a tap on a list row. The wrap's selected index is updated even when the same pet is
    /// tapped again, but only a different pet changes m_SelectUUID, rebuilds the model and
    /// refreshes the details. The model uses the select_manzu keys when physical and mood are both
    /// 50 or more, otherwise select_jusang; the chat line is set only for the local player's pets.
    /// </summary>
    void PressPetItem(ulong uuid, int index)
    {
        var kPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetMainPanel>(UIPath.SpritePetMainPanel, false);
        if (kPanel == null)
            return;
        kPanel.wrapImpl.selectIndex = index;

        if (m_SelectUUID == uuid)
        {
            return;
        }
        var pet = GetPet(m_roleId, uuid);
        if (pet == null) {
            return;
        }
        m_SelectUUID = pet.uuid;
        // The details and the toolbar red point below are set at once, while the animation waits
        // for this callback.
        Singleton<SpritePetManager>.instance.CreatePet(pet, (petObj) =>
        {
            if (pet.physical >= 50 && pet.mood >= 50)
            {
                petObj.PlayPetAnim(RandomPetAction("select_manzu"));
                if (roleId == RoleManager.instance.RoleId)
                {
                    kPanel.SetPetChat(string.Format(RandomPetChat("select_manzu"), pet.hostTitle));
                }
            }
            else
            {
                petObj.PlayPetAnim(RandomPetAction("select_jusang"));
                if (roleId == RoleManager.instance.RoleId)
                {
                    kPanel.SetPetChat(string.Format(RandomPetChat("select_jusang"), pet.hostTitle));
                }
            }
            m_spritepet = petObj;
        });

        SetSelectSpriteData(pet);

        Singleton<SpriteRedPointProxy>.instance.SetToolBarPetPoint(pet);
    }

    /// <summary>
    /// Picks uniformly from the key's activeArr; Random.Range with int bounds excludes the upper
    /// bound, so 3 entries give an index of 0, 1 or 2. Returns null for an empty key or an empty
    /// list.
    /// </summary>
    public string RandomPetAction(string obj)
    {
        if (string.IsNullOrEmpty(obj))
        {
            return null;
        }
        var arr = Singleton<PetInteractiveReader>.instance.GetItem(obj);
        if (arr.activeArr.Count == 0)
        {
            return null;
        }
        int i = UnityEngine.Random.Range(0, arr.activeArr.Count);
        return arr.activeArr[i];
    }

    /// <summary>
    /// Same pick from descArr. Callers use the result as a format string whose {0} receives the
    /// pet's host title.
    /// </summary>
    public string RandomPetChat(string obj)
    {
        if (string.IsNullOrEmpty(obj))
        {
            return null;
        }
        var arr = Singleton<PetInteractiveReader>.instance.GetItem(obj);
        if (arr.descArr.Count == 0)
        {
            return null;
        }
        int i = UnityEngine.Random.Range(0, arr.descArr.Count);
        return arr.descArr[i];
    }

	private void ShowFriendList(){

	}

    /// <summary>
    /// Switches the panel tab; choosing the tab already shown does nothing. Me reshows the local
    /// player's cached pets through ShowSpritePet. Lover drops the lover's cached pets and requests
    /// them again, opening the panel when the reply arrives. Friend only records the new state.
    /// </summary>
    void ChangeRoleHandle(PetListState state)
    {
		if (currentPetListState == state)return;
		// Refused without a lover, the list stays as it was, so the tab answers once there is one.
		if (state == PetListState.Lover && FriendManager.instance.lover == null)
		{
			Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("PetHaveNoLover"));
			return;
		}
		// Set before the request is sent, so the tab already reads Lover while the reply is
		// pending; GetSpritePetReq's callback sets it again when the reply arrives.
		currentPetListState = state;
		switch (currentPetListState)
		{
		case PetListState.Me:
			Singleton<SpritePetProxy>.instance.ShowSpritePet(RoleManager.instance.RoleId);
			break;
		case PetListState.Lover:
			CoroutineProvider.instance.StartCoroutine(Singleton<SpritePetProxy>.instance.GetSpritePetReq(FriendManager.instance.lover.RoleId));
			break;
		case PetListState.Friend:
			break;
		}
    }

    /// <summary>
    /// Dispatches a panel button. The egg and compose buttons open their panels without needing a
    /// pet; every other button needs a selected pet, calls SetSelectPet when the current uuid finds
    /// none, and returns if there is still none.
    /// </summary>
    void ChooseItem(PetBtnType btnType)
    {
        if (btnType == PetBtnType.PetBtnTypeSmashEgg)
        {
            Singleton<SpritePetSmashEggProxy>.instance.ShowSpritePetSmashEggPanel();
        }
        if (btnType == PetBtnType.PetBtnTypeCompose)
        {
            Singleton<SpritePetCompositeProxy>.instance.ShowSpritePetCompositePanel();
        }

        var SelectPet = GetPet(m_roleId, m_SelectUUID);
        if (SelectPet == null)
        {
            SetSelectPet(m_roleId);
            SelectPet = GetPet(m_roleId, m_SelectUUID);
        }

        if (SelectPet == null)
        {
            return;
        }
        if (btnType == PetBtnType.PetBtnTypeFeed)
        {
            Singleton<SpriteFeedProxy>.instance.ReqPetFeedState(SelectPet);
        }
        if (btnType == PetBtnType.PetBtnTypeAdvanced)
        {
            Singleton<SpritePetProxy>.instance.Advance_ShowSpritePetAdvancePanel(SelectPet);
        }
        if (btnType == PetBtnType.PetBtnTypeRiseStar)
        {
            ;
        }
        if (btnType == PetBtnType.PetBtnTypeWork)
        {
            Singleton<SpritePetWorkProxy>.instance.ShowSpritePetWorkPanel(m_SelectUUID);
        }
        // Ride and medal first check the local player's worn avatar items. If any is a mount item,
        // a confirm box asks first; on OK the non-mount items are sent as the new avatar and the
        // toggle follows. With no mount item worn the toggle runs straight away.
        if (btnType == PetBtnType.PetBtnTypeMount || btnType == PetBtnType.PetBtnTypeMedal)
        {
            PlayerData myPlayer = RoleManager.instance.myPlayerData;
            bool existFlyHorse = false;
            var wearing = new List<AvatarItem>();
            foreach (var item in myPlayer.publicInfo.AvatrInfo.arrAvatarItem)
            {
                var itemdata = Singleton<ItemReader>.instance.GetItem((uint)item.nItemID);
                if (itemdata == null)
                {
                    continue;
                }
                if (itemdata.isMount)
                {
                    existFlyHorse = true;
                }
                else
                {
                    wearing.Add(item);
                }
            }
            if (existFlyHorse)
            {
                Singleton<MessageBoxManager>.instance.ShowConfirmBox(
                    Singleton<StringTableReader>.instance.GetItem("SpritePet_SpriteToFly"),
                    (MessageBoxManager.Result result) =>
                    {
                        if (result == MessageBoxManager.Result.OK)
                        {
                            // The avatar update and the toggle are started one after the other,
                            // without waiting for the avatar reply.
                            CoroutineProvider.instance.StartCoroutine(Singleton<ItemProxy>.instance.Req_UpdateAvatar(wearing));
                            if (btnType == PetBtnType.PetBtnTypeMount)
                            {
                                ChangeMountState(SelectPet);
                            }
                            else
                            {
                                ChangeMedalState(SelectPet);
                            }
                        }
                    });
            }
            else
            {
                if (btnType == PetBtnType.PetBtnTypeMount)
                {
                    ChangeMountState(SelectPet);
                }
                else
                {
                    ChangeMedalState(SelectPet);
                }
            }
        }
        if (btnType == PetBtnType.PetBtnTypeChangeName)
        {
            PetChangeProperty(SelectPet, MS_CHANGENAME, btnType);
        }
        if (btnType == PetBtnType.PetBtnTypeChangeTitle)
        {
            PetChangeProperty(SelectPet, MS_CHANGETITLE, btnType);
        }
        // The current carry flag is passed so that PetCarried asks for the opposite state.
        if (btnType == PetBtnType.PetBtnTypeCarryStatus)
        {
            PetCarried(SelectPet.uuid, SelectPet.isCarried);
        }
        
        if (btnType == PetBtnType.PetBtnTypeFiting)
        {
            PetFiting();
        }
    }

    void PetFiting()
    {
        Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("GuildWait"));
    }

    /// <summary>
    /// Checks the sprite table's carry limits before asking the server to flip the carry flag. A
    /// carryLevel of 10 against a level-8 pet shows the level message with 10, and a rarity below
    /// carryRarity shows the rarity message. The same limits apply to taking the pet off as to
    /// carrying it.
    /// </summary>
    void PetCarried(ulong uuid,bool state)
    {
        var selectPet = GetPet(m_roleId, uuid);
        if (selectPet == null)
        {
            return;
        }

        var petInfo = SpritePetTable.instance.GetPetProperty(selectPet.spriteId);
        if (petInfo == null)
        {
            return;
        }
        int carryLevel = petInfo.carryLevel;
        int carryRarity = petInfo.carryRarity;

        if (carryLevel > selectPet.level)
        {
            string strPetLevelCarryError = string.Format(Singleton<StringTableReader>.instance.GetItem("SpritePet_IsLevelCanCarry"), carryLevel);
            Singleton<MessageBoxManager>.instance.ShowMessage(strPetLevelCarryError);
            return;
        }

        if (carryRarity > selectPet.rarity)
        {
            string strPetRarityCarryError = string.Format(Singleton<StringTableReader>.instance.GetItem("SpritePet_IsRarityCanCarry"), PetDefine.SetRarityString(carryRarity));
            Singleton<MessageBoxManager>.instance.ShowMessage(strPetRarityCarryError);
            return;
        }

        if (uuid == 0)
        {
            return;
        }

        CoroutineProvider.instance.StartCoroutine(Req_PESCarrySpriteReq(uuid, !state));
    }

    /// <summary>
    /// Name and title changes share one flow. With none of the matching item held, the buy panel
    /// for that item opens; otherwise a text input box opens prefilled with the current value, and
    /// the entered text is sent through SpritePetSmashEggProxy.ChangeNameReq for names or
    /// Req_ChangeTitleReq for titles.
    /// </summary>
    void PetChangeProperty(SpriteProperty property, uint itemid, PetBtnType type)
    {
        if (property == null)
        {
            return;
        }
        if (itemid == 0)
        {
            return;
        }
        string strTitle = type == PetBtnType.PetBtnTypeChangeName ? Singleton<StringTableReader>.instance.GetItem("SpritePet_ChangeName") : Singleton<StringTableReader>.instance.GetItem("SpritePet_ChangeHostName");
        if (type == PetBtnType.PetBtnTypeChangeName)
        {
            var itemnum = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemid);
            if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemid) <= 0)
            {
                Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(itemid);
                return;
            }
            Singleton<MessageBoxManager>.instance.ShowTextInputBox(strTitle, property.nickName, 12, (string message) =>
            {
                CoroutineProvider.instance.StartCoroutine(Singleton<SpritePetSmashEggProxy>.instance.ChangeNameReq(property.uuid, message));
            });
        }
        if (type == PetBtnType.PetBtnTypeChangeTitle)
        {
            var itemnum = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemid);
            if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemid) <= 0)
            {
                Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(itemid);
                return;
            }
            Singleton<MessageBoxManager>.instance.ShowTextInputBox(strTitle, property.hostTitle, 12, (string message) =>
            {
                CoroutineProvider.instance.StartCoroutine(Req_ChangeTitleReq(property.uuid, message));
            });
        }
    }

    /// <summary>
    /// Turns off any ride or medal state that is on for the carried pet. Each Change call toggles,
    /// so it is called only for states currently open, and both requests may be sent.
    /// </summary>
    public void SwithCarryPetToNormalState()
    {
        var petinfo = Singleton<SpritePetProxy>.instance.GetCarryPet();
        if (petinfo == null || !petinfo.isCarried)
            return;
        if (petinfo.isOpenHorseStatus)
        {
            ChangeMountState(petinfo);
        }
        if (petinfo.isOpenMedalStatus)
        {
            ChangeMedalState(petinfo);
        }
    }

    /// <summary>
    /// Validates a ride toggle: the pet must be cached under m_roleId, carried, and meet the
    /// sprite's rideLevel and rideRarity; in the WaitingRoom it is also refused while the pet's
    /// owner is seated. The request then asks for the opposite of the current isOpenHorseStatus.
    /// </summary>
    public void ChangeMountState(SpriteProperty property)
    {
        var SelectPet = GetPet(m_roleId, property.uuid);
        if (SelectPet == null)
        {
            return;
        }
        if (!SelectPet.isCarried)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("SpritePet_Mount_NoCarry"));
            return;

        }
        var mountLevel = SpritePetTable.instance.petTrigets[property.spriteId].rideLevel;
        if (SelectPet.level < mountLevel)
        {
            string strLevelmount = string.Format(Singleton<StringTableReader>.instance.GetItem("SpritePet_Mount_NoLevel"), mountLevel);
            Singleton<MessageBoxManager>.instance.ShowMessage(strLevelmount);
            return;
        }
        var mountRarity = SpritePetTable.instance.petTrigets[property.spriteId].rideRarity;
        if (SelectPet.rarity < mountRarity)
        {
            string strLevelRarity = string.Format(Singleton<StringTableReader>.instance.GetItem("SpritePet_Mount_NoRarity"), PetDefine.SetRarityString(mountRarity));
            Singleton<MessageBoxManager>.instance.ShowMessage(strLevelRarity);
            return;
        }
        // OnPlayerAnimState reads the owner's seated flag; a missing player or move AI counts as
        // not seated.
        if (SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom && OnPlayerAnimState(property.roleID))
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("SpritePet_RoomSeating"));
            return;
        }
        CoroutineProvider.instance.StartCoroutine(Req_PESChangeHorseStatusReq(property.uuid, !property.isOpenHorseStatus));
    }

    /// <summary>
    /// Same checks as ChangeMountState, using the medal level and rarity limits with the same
    /// message keys, but with no seating check and no cache lookup: the passed property is used as
    /// given.
    /// </summary>
    public void ChangeMedalState(SpriteProperty SelectPet)
    {
        if (SelectPet == null)
        {
            return;
        }
        if (!SelectPet.isCarried)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("SpritePet_Mount_NoCarry"));
            return;
        }
        var mountLevel = SpritePetTable.instance.petTrigets[SelectPet.spriteId].medalLevel;
        if (SelectPet.level < mountLevel)
        {
            string strLevelmount = string.Format(Singleton<StringTableReader>.instance.GetItem("SpritePet_Mount_NoLevel"), mountLevel);
            Singleton<MessageBoxManager>.instance.ShowMessage(strLevelmount);
            return;
        }
        var mountRarity = SpritePetTable.instance.petTrigets[SelectPet.spriteId].medalRarity;
        if (SelectPet.rarity < mountRarity)
        {
            string strLevelRarity = string.Format(Singleton<StringTableReader>.instance.GetItem("SpritePet_Mount_NoRarity"), PetDefine.SetRarityString(mountRarity));
            Singleton<MessageBoxManager>.instance.ShowMessage(strLevelRarity);
            return;
        }
        CoroutineProvider.instance.StartCoroutine(Req_PESChangeMedalStatusReq(SelectPet.uuid, !SelectPet.isOpenMedalStatus));
    }

    /// <summary>
    /// Stores the chosen rank and rebuilds the list with repositioning; 0 shows every pet.
    /// </summary>
    void FilterPet(int index)
    {
        m_eFilterRarity = index;
        RefeshPetList(true);
    }

    /// <summary>
    /// Tells whether m_roleId owns any pet of the given rarity rank. Rank 0 answers true, matching
    /// the filter's show-all value; a role without cached pets answers false.
    /// </summary>
    public bool HasPetRank(int rank)
    {
        if (rank == 0)
            return true;
        var data = GetRolePets(m_roleId);
        if (data == null)
            return false;
        foreach (var pair in data)
        {
            var currentrank = SpritePetTable.instance.raritydatas[pair.Value.rarity].rank;
            if (rank == currentrank)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Applies a confirmed name or title change to the cached pet. A new nickname on the local
    /// player's carried pet in the WaitingRoom also notifies room views. The pet is then passed to
    /// ModifyPetData, which returns on null, so a pet missing from the cache changes nothing.
    /// </summary>
    public void ModifyPetName(long roleid, ulong uuid, string newName, PetBtnType btnType)
    {
        var data = GetPet(roleid, uuid);
        if (data != null)
        {
            if (btnType == PetBtnType.PetBtnTypeChangeName)
            {
                data.nickName = newName;
                // Only the nickname path notifies room views; a title change updates the cache and
                // the panel without that call.
                if(data.isCarried && roleid == RoleManager.instance.RoleId && GameManager.instance.state == GameState.WaitingRoom)
                {
                    var roleinfo = RoleManager.instance.GetRoleInfoInCache(roleid);
                    WeakAction.Execute(UpdateRoomPetInfoAction, roleinfo);
                }
            }
            else if (btnType == PetBtnType.PetBtnTypeChangeTitle)
            {
                data.hostTitle = newName;
            }
        }
        ModifyPetData(data);
    }

    /// <summary>
    /// The only place that adds or replaces cached pets: it creates the role's dictionary on first
    /// use, replaces or adds the entry by uuid, then redraws through PetChanged. A null property or
    /// uuid 0 is dropped. The level-up effect shows only when an existing entry's level differs and
    /// notices are allowed; stored level 4 with incoming level 5 plays it at (spriteId, 5), while a
    /// new entry never plays it.
    /// </summary>
    public void ModifyPetData(SpriteProperty property)
    {
        if (property == null)
            return;
        if (property.uuid == 0)
            return;
        var roleid = property.roleID;
        var petDatas = GetRolePets(roleid);
        if (petDatas == null)
        {
            petDatas = new Dictionary<ulong, SpriteProperty>();
            m_AllPetDatas[roleid] = petDatas;
        }
        bool levelUpEffect = false;
        if (petDatas.ContainsKey(property.uuid))
        {
            // Compared before the replace, since afterwards the stored entry is the incoming
            // object and the levels would always match.
            levelUpEffect = property.level != petDatas[property.uuid].level;
            petDatas[property.uuid] = property;
        }
        else
        {
            petDatas.TryAddValue<ulong, SpriteProperty>(property.uuid, property);
        }
        PetChanged(property.uuid);

        if (levelUpEffect && Singleton<HintProxy>.instance.CanShowNotice)
        {
            Singleton<SpritePetProxy>.instance.ShowSpriteEffectPanel(PetEffect.PetEffect_LevelUp, new SpritePetTable.TKey(property.spriteId, property.level));
        }
    }

    /// <summary>
    /// Redraws only what is visible: the list row when the uuid is in m_ShowingPetList, and the
    /// details when it is the selected pet. Nothing happens while the main panel is closed.
    /// </summary>
    void PetChanged(ulong uuid)
    {
        var mainPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetMainPanel>(UIPath.SpritePetMainPanel, false);
        if (mainPanel != null)
        {
            var index = m_ShowingPetList.IndexOf(uuid);
            if (index != -1)
            {
                ShowSpritePetItem(mainPanel.wrapImpl, index, -1);
            }
            if (m_SelectUUID == uuid)
            {
                var property = GetPet(m_roleId, m_SelectUUID);
                SetSelectSpriteData(property);
            }
        }
    }

    /// <summary>
    /// Selects a pet by uuid only when it is in the filtered list, going through the same path as a
    /// row tap.
    /// </summary>
    public void SelectPet(ulong uuid)
    {
        var index = m_ShowingPetList.IndexOf(uuid);
        if (index == -1)
        {
            return;
        }
        PressPetItem(uuid, index);
    }

    /// <summary>
    /// Stores the work status per uuid and redraws the pet's row so its working flag updates; null
    /// or uuid 0 is ignored.
    /// </summary>
    public void ModifyPetWork(WorkStatus status)
    {
        if (status == null)
        {
            return;
        }
        if (status.uuid == 0)
        {
            return;
        }
        if (m_PetWorkState.ContainsKey(status.uuid))
        {
            m_PetWorkState[status.uuid] = status;
        }
        m_PetWorkState.TryAddValue<ulong, WorkStatus>(status.uuid, status);
        PetChanged(status.uuid);
    }

    /// <summary>
    /// Replaces the stored list for the uuid. A null or empty list returns early, so the previous
    /// record stays rather than being cleared.
    /// </summary>
    public void ModifyMyPetFeed(List<FeedStatus> statusList, ulong _uuid)
    {
        if ((statusList == null) || (statusList.Count <= 0))
        {
            return;
        }
        if (m_MyPetIsFeed.ContainsKey(_uuid))
        {
            m_MyPetIsFeed[_uuid] = statusList;
        }
        else
        {
            m_MyPetIsFeed.TryAddValue<ulong, List<FeedStatus>>(_uuid, statusList);
        }
    }
    /// <summary>
    /// Same replace-or-keep rule, for m_MyConsumeInFeedByLover.
    /// </summary>
    public void ModifyByMyPetFeed(List<ConsumeInFeed> statusList, ulong _uuid)
    {
        if ((statusList == null) || (statusList.Count <= 0))
        {
            return;
        }
        if (m_MyConsumeInFeedByLover.ContainsKey(_uuid))
        {
            m_MyConsumeInFeedByLover[_uuid] = statusList;
        }
        else
        {
            m_MyConsumeInFeedByLover.TryAddValue<ulong, List<ConsumeInFeed>>(_uuid, statusList);
        }
    }
    /// <summary>
    /// Same replace-or-keep rule, for m_LoverPetIsFeed.
    /// </summary>
    public void ModifyLoverPetFeed(List<FeedStatus> statusList, ulong _uuid)
    {
        if ((statusList == null) || (statusList.Count <= 0))
        {
            return;
        }
        if (m_LoverPetIsFeed.ContainsKey(_uuid))
        {
            m_LoverPetIsFeed[_uuid] = statusList;
        }
        else
        {
            m_LoverPetIsFeed.TryAddValue<ulong, List<FeedStatus>>(_uuid, statusList);
        }
    }
    /// <summary>
    /// Same replace-or-keep rule, for m_ConsumeInFeedLover; Noti_PESSpriteInfoChangeNoti also
    /// writes through here.
    /// </summary>
    public void ModifyByLoverPetFeed(List<ConsumeInFeed> statusList, ulong _uuid)
    {
        if ((statusList == null) || (statusList.Count <= 0))
        {
            return;
        }
        if (m_ConsumeInFeedLover.ContainsKey(_uuid))
        {
            m_ConsumeInFeedLover[_uuid] = statusList;
        }
        else
        {
            m_ConsumeInFeedLover.TryAddValue<ulong, List<ConsumeInFeed>>(_uuid, statusList);
        }
    }

    /// <summary>
    /// Not an iterator, so the resets run as soon as this is called, before the caller starts the
    /// returned coroutine: m_roleId moves to the role, that role's cached pets and the lover feed
    /// records are dropped. The request asks for feed-lover info with repeat set, and its callback
    /// sets the Lover tab and opens the panel.
    /// </summary>
    public IEnumerator GetSpritePetReq(long roleid)
    {
        if (m_roleId != roleid)
        {
            m_SelectUUID = 0;
        }
        m_roleId = roleid;
        // Dropping the role's cached pets first means the panel only lists what the new reply
        // returns.
        m_AllPetDatas.Remove(m_roleId);
        m_LoverPetIsFeed.Clear();
        m_ConsumeInFeedLover.Clear();

        return Req_GetAllSpriteInfoReq(roleid, true, () =>
        {
            currentPetListState = PetListState.Lover;
            ShowSpritePetMainPanel();
        }, true);
    }

    /// <summary>
    /// Same as GetSpritePetReq, but the callback ends on the Friend tab.
    /// </summary>
    public IEnumerator GetFriendPetReq(long roleid)
    {
        if (m_roleId != roleid)
        {
            m_SelectUUID = 0;
        }
        m_roleId = roleid;
        m_AllPetDatas.Remove(m_roleId);
        m_LoverPetIsFeed.Clear();
        m_ConsumeInFeedLover.Clear();

        return Req_GetAllSpriteInfoReq(roleid, true, () =>
        {
            currentPetListState = PetListState.Friend;
            ShowSpritePetMainPanel();
        }, true);
    }

    /// <summary>
    /// An iterator, so unlike the two methods above its resets run only once the coroutine starts:
    /// the selection is cleared, the local role is shown, and the player's own work and feed
    /// records are emptied before the full info request refills them.
    /// </summary>
    public IEnumerator GetMySpriteReq()
    {
        m_SelectUUID = 0;
        m_roleId = RoleManager.instance.RoleId;
        m_MyPetIsFeed.Clear();
        m_MyConsumeInFeedByLover.Clear();
        m_PetWorkState.Clear();
        yield return Req_GetAllSpriteInfoReq(m_roleId, true, () =>
        {
        });
        yield return 1;
    }

    /// <summary>
    /// Publishes a change to the local player's pet; other roles' properties, or a missing cached
    /// role info, return early. In the WaitingRoom it goes through UpdateScenePet, which also
    /// updates the scene model; elsewhere it raises SpriteOtherViewChangeHanle and writes the pet
    /// info directly. SpriteChangeHandle and SpriteChangeAction run in both cases.
    /// </summary>
    void ChangeSelfNoti(SpriteProperty property)
    {
        if (property == null)
            return;
        if (property.roleID != RoleManager.instance.RoleId)
            return;
        var roleInfo = RoleManager.instance.GetRoleInfoInCache(RoleManager.instance.RoleId);
        if (roleInfo == null)
        {
            return;
        }
        if (SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom)
        {
            UpdateScenePet(property);
        }
        else
        {
            if (SpriteOtherViewChangeHanle != null)
            {
                SpriteOtherViewChangeHanle(property);
            }
            RoleManager.instance.setPetInfo(property, roleInfo.roleKey);
        }
        if (SpriteChangeHandle != null)
        {
            SpriteChangeHandle();
        }
        WeakAction.Execute(SpriteChangeAction);
    }
    
    /// <summary>
    /// Sends the new title; only a reply with no error and error code 0 updates the cache through
    /// ModifyPetName, so a refused change leaves the old title.
    /// </summary>
    IEnumerator Req_ChangeTitleReq(ulong _uuid, string newtitle)
    {
        WaitForResp<PESChangeHostTitleReq, PESChangeHostTitleResp> net = new WaitForResp<PESChangeHostTitleReq, PESChangeHostTitleResp>(new PESChangeHostTitleReq()
        {
            roleid = RoleManager.instance.RoleId,
            uuid = (long)_uuid,
            name = newtitle,
        }, true);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        var error = net.error;
        if ((error == null) && (net.resp.nErrorCode == 0))
        {
            Singleton<SpritePetProxy>.instance.ModifyPetName(RoleManager.instance.RoleId, _uuid, newtitle, PetBtnType.PetBtnTypeChangeTitle);
        }
    }

    /// <summary>
    /// Central fetch of a role's pets. With isGetFeedLoverInfo every returned status is cached; for
    /// the local role it also stores work state, own feed records and, for the carried pet,
    /// m_CarryUUID and the player's pet info, and for other roles it stores the lover feed records.
    /// When the shown role is the local one the menu red points are recomputed. resultContent runs
    /// only when the request had no error.
    /// </summary>
    public IEnumerator Req_GetAllSpriteInfoReq(long roleid,bool isGetFeedLoverInfo = false,Action resultContent = null,bool isRepeat = false)
    {
        PESGetSpriteInfoReq req = new PESGetSpriteInfoReq();
        req.roleId = roleid;
        req.isToGetAllFeedLoverInfo = isGetFeedLoverInfo;
        WaitForResp<PESGetSpriteInfoReq, PESGetSpriteInfoResp> net = new WaitForResp<PESGetSpriteInfoReq, PESGetSpriteInfoResp>(req, isRepeat);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        var error = net.error;
        if (error == null)
        {
            if (isGetFeedLoverInfo)
            {
                foreach (var status in net.resp.status)
                {
                    ModifyPetData(status.property);
                    if (roleid == RoleManager.instance.RoleId)
                    {
                        ModifyPetWork(status.work);
                        ModifyMyPetFeed(status.feedSelf, status.property.uuid);
                        ModifyByMyPetFeed(status.consumeInFeedByLover, status.property.uuid);
                        if (status.property.isCarried)
                        {
                            // The reply's carried pet becomes m_CarryUUID and the pet info shown
                            // on the local player.
                            m_CarryUUID = status.property.uuid;
                            PlayerPublicInfo roleInfo = RoleManager.instance.GetRoleInfoInCache(roleid);
                            RoleManager.instance.setPetInfo(status.property, roleInfo.roleKey);
                        }
                    }
                    else
                    {
                        ModifyLoverPetFeed(status.feedLover, status.property.uuid);
                        ModifyByLoverPetFeed(status.consumeInFeedLover, status.property.uuid);
                    }
                }
            }
            else
            {
                // This branch caches no pets; the reply is read only for whether feeding the lover
                // is allowed.
                m_isFeedLover = net.resp.isCanFeedLover;
            }
            if (isSelf)
            {
                var dic = GetRolePets(m_roleId);
                if (dic != null)
                {
                    Singleton<SpriteRedPointProxy>.instance.SetSpriteMeun(dic);
                }
            }
            if (resultContent != null)
                resultContent();
        }
    }

    /// <summary>
    /// Toggles ride status. On success it shows the open or close message, caches the returned
    /// property and publishes it through ChangeSelfNoti; if the returned pet is carried and
    /// selected, the model is rebuilt from the pet cached under m_CarryUUID.
    /// </summary>
    public IEnumerator Req_PESChangeHorseStatusReq(ulong _uuid, bool isOpenHorse)
    {
        PESChangeHorseStatusReq req = new PESChangeHorseStatusReq()
        {
            roleId = RoleManager.instance.RoleId,
            uuid = (long)_uuid,
            isOpenHorseStatus = isOpenHorse,
        };
        WaitForResp<PESChangeHorseStatusReq, PESChangeHorseStatusResp> net = new WaitForResp<PESChangeHorseStatusReq, PESChangeHorseStatusResp>(req, true);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        var error = net.error;
        if ((error == null) && (net.resp.nErrorCode == 0))
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(isOpenHorse ? Singleton<StringTableReader>.instance.GetItem("SpritePet_Mount_StateOpen") : Singleton<StringTableReader>.instance.GetItem("SpritePet_Mount_StateClose"));
            ModifyPetData(net.resp.spriteinfo);
            if (net.resp.spriteinfo.isCarried && m_SelectUUID == _uuid)
            {
                var property = GetPet(m_roleId, m_CarryUUID);
                Singleton<SpritePetManager>.instance.CreatePet(property, (petObj) =>
                {
                    m_spritepet = petObj;
                });
            }
            ChangeSelfNoti(net.resp.spriteinfo);
        }
    }

    /// <summary>
    /// Same flow as the ride request, for medal status and its messages.
    /// </summary>
    public IEnumerator Req_PESChangeMedalStatusReq(ulong _uuid, bool isOpenMedal)
    {
        PESChangeMedalStatusReq req = new PESChangeMedalStatusReq()
        {
            roleId = RoleManager.instance.RoleId,
            uuid = (long)_uuid,
            isOpenMedalStatus = isOpenMedal,
        };
        WaitForResp<PESChangeMedalStatusReq, PESChangeMedalStatusResp> net = new WaitForResp<PESChangeMedalStatusReq, PESChangeMedalStatusResp>(req, true);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        var error = net.error;
        if ((error == null) && (net.resp.nErrorCode == 0))
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(isOpenMedal ? Singleton<StringTableReader>.instance.GetItem("SpritePet_Medal_StateOpen") : Singleton<StringTableReader>.instance.GetItem("SpritePet_Medal_StateClose"));
            ModifyPetData(net.resp.property);
            if (net.resp.property.isCarried && m_SelectUUID == _uuid)
            {
                var property = GetPet(m_roleId, m_CarryUUID);
                Singleton<SpritePetManager>.instance.CreatePet(property, (petObj) =>
                {
                    m_spritepet = petObj;
                });
            }
            ChangeSelfNoti(net.resp.property);
        }
    }

    /// <summary>
    /// Flips carry status. On success the previously and newly carried pets both come back; each
    /// with a non-zero uuid is cached, and m_CarryUUID ends as the new pet's uuid, or 0 when only
    /// the old one is reported: switching from A to B sets 0 for A and then B's uuid. Carrying
    /// publishes the new pet, while taking off publishes the old one and rebuilds its model.
    /// </summary>
    public IEnumerator Req_PESCarrySpriteReq(ulong _uuid, bool isCarrySprite)
    {
        WaitForResp<PESCarrySpriteReq, PESCarrySpriteResp> net = new WaitForResp<PESCarrySpriteReq, PESCarrySpriteResp>(new PESCarrySpriteReq()
        {
            roleId = RoleManager.instance.RoleId,
            uuid = (long)_uuid,
            isCarrySprite = isCarrySprite,
        }, true);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        var error = net.error;
        if ((error == null) && (net.resp.nErrorCode == 0))
        {
            string retContent = isCarrySprite ? Singleton<StringTableReader>.instance.GetItem("SpritePet_CarrySucces") : Singleton<StringTableReader>.instance.GetItem("SpritePet_TakeOffSucces");
            Singleton<MessageBoxManager>.instance.ShowMessage(retContent);
            if (net.resp.preCarriedSprite.uuid != 0)
            {
                ModifyPetData(net.resp.preCarriedSprite);
                m_CarryUUID = 0;
            }
            if (net.resp.curCarriedSprite.uuid != 0)
            {
                ModifyPetData(net.resp.curCarriedSprite);
                m_CarryUUID = net.resp.curCarriedSprite.uuid;
            }
            if (isCarrySprite)
            {
                ChangeSelfNoti(net.resp.curCarriedSprite);
            }
            else
            {
                ChangeSelfNoti(net.resp.preCarriedSprite);
                Singleton<SpritePetManager>.instance.CreatePet(net.resp.preCarriedSprite, (petObj) =>
                {
                    m_spritepet = petObj;
                });
            }
        }
    }

    /// <summary>
    /// Caches the upgraded property and passes it to the advance view if that view is open; the
    /// toolbar red point is then recomputed from the returned property.
    /// </summary>
    public IEnumerator Req_PESUpgradeRarityReq(ulong _uuid)
    {
        PESUpgradeRarityReq req = new PESUpgradeRarityReq()
        {
            roleId = RoleManager.instance.RoleId,
            uuid = (long)_uuid
        };
        WaitForResp<PESUpgradeRarityReq, PESUpgradeRarityResp> net = new WaitForResp<PESUpgradeRarityReq, PESUpgradeRarityResp>(req, true);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        var error = net.error;
        if ((error == null) && (net.resp.nErrorCode == 0))
        {
            if (net.resp.property != null)
            {
                ModifyPetData(net.resp.property);

                var advanceView = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetAdvanceView>(UIPath.SpritePetAdvanceView, false);
                if (advanceView != null)
                {
                    advanceView.UpgradeSpriteMessage(net.resp.property);
                }
            }
            Singleton<SpriteRedPointProxy>.instance.SetToolBarPetPoint(net.resp.property);

        }
    }

    /// <summary>
    /// Applies a pet property to its owner's player in the scene; without the owner's cached role
    /// info or a scene player nothing happens. Comparing with the stored pet info sets two flags:
    /// isChange rebuilds the worn pet outside GamePlay, and isInfoChange notifies room views. With
    /// no stored info neither flag is set, so only the info is written.
    /// </summary>
    void UpdateScenePet(SpriteProperty newproperty)
    {
        var roleInfo = RoleManager.instance.GetRoleInfoInCache(newproperty.roleID);
        if (roleInfo == null)
        {
            return;
        }
        var otherPlayer = StageManager.instance.GetPlayer(newproperty.roleID);
        if (otherPlayer == null)
        {
            return;
        }
        bool isChange = false;
        bool isInfoChange = false;
        //异步加载资源的情况下可能有新属性到来
        var oldproperty = roleInfo.petinfo;
        if (oldproperty != null)
        {
            if (oldproperty.uuid != newproperty.uuid)
            {
                // A different pet replaces the old one, so the old pet's status is taken off
                // before the new info is stored.
                Singleton<SpritePetManager>.instance.takeoffPetStatus(otherPlayer, oldproperty);
                isChange = true;

            }
            else if (oldproperty.uuid == newproperty.uuid)
            {
                // Name, rarity or level changes only refresh labels; going from level 3 to 4 with
                // the same sprite in both table rows updates the label alone, while rows naming
                // different sprites also set isChange.
                if (oldproperty.nickName != newproperty.nickName || oldproperty.rarity != newproperty.rarity || oldproperty.level != newproperty.level)
                {
                    isInfoChange = true;
                }
                if (oldproperty.level != newproperty.level)
                {
                    //若发生精灵形象等级变化
                    var oldTInfo = Singleton<SpritePetTable>.instance.getPetItem(new SpritePetTable.TKey(oldproperty.spriteId, oldproperty.level));
                    var newTInfo = Singleton<SpritePetTable>.instance.getPetItem(new SpritePetTable.TKey(newproperty.spriteId, newproperty.level));
                    if (oldTInfo != null && newTInfo != null && oldTInfo.sprite != newTInfo.sprite)
                    {
                        isChange = true;
                    }
                }
                // Carry, ride or medal state changes alter how the pet is worn, so they always
                // rebuild the model.
                if (oldproperty.isCarried != newproperty.isCarried || oldproperty.isOpenHorseStatus != newproperty.isOpenHorseStatus || oldproperty.isOpenMedalStatus != newproperty.isOpenMedalStatus)
                {
                    isChange = true;
                }

            }
        }
        //这里顺序不能颠倒，剥离前要有个性化数据取出剥离位置
        RoleManager.instance.setPetInfo(newproperty, roleInfo.roleKey);
        if (isInfoChange)
        {
            WeakAction.Execute(UpdateRoomPetInfoAction, roleInfo);
        }
        // During GamePlay the model is left as it is even when isChange is set, though the info
        // above is still written.
        if (SingletonBehaviour<GameManager>.instance.state != GameState.GamePlay && isChange)
        {
            otherPlayer.wearPet(Singleton<SpritePetManager>.instance.CreatePlayerPet(roleInfo.roleKey, newproperty));
            WeakAction.Execute(otherPlayer.AvatarChangedAction);
        }

    }

    /// <summary>
    /// Scene notification for any role's pet; a payload of another type is ignored.
    /// </summary>
    void Noti_SpriteInfoChangeInScene(object _noti)
    {
        PESSpriteInfoChangeInSceneNoti noti = _noti as PESSpriteInfoChangeInSceneNoti;
        if (noti == null)
        {
            return;
        }
        UpdateScenePet(noti.stSpriteProperty);
    }

    /// <summary>
    /// Server push for a cached pet; pets not in the cache are ignored. When a carried pet comes
    /// back not carried, a hint with the SpritePet_PetNoPhysical text is queued and m_CarryUUID is
    /// cleared if it pointed at that pet. On the feed-lover channel the first consumed item is also
    /// recorded as a ByPet entry, replacing that pet's m_ConsumeInFeedLover list.
    /// </summary>
    private void Noti_PESSpriteInfoChangeNoti(object _noti)
    {
        PESSpriteInfoChangeNoti noti = _noti as PESSpriteInfoChangeNoti;
        if (noti == null)
        {
            return;
        }
        var oldData = GetPet(noti.property.roleID, noti.property.uuid);
        if (oldData == null)
        {
            return;
        }
        if (!noti.property.isCarried && oldData.isCarried)
        {
            MessageBoxHint hintbox = new MessageBoxHint(Singleton<StringTableReader>.instance.GetItem("SpritePet_PetNoPhysical"));
            Singleton<HintProxy>.instance.Register(hintbox);

        }
        ModifyPetData(noti.property);
        if(m_CarryUUID == noti.property.uuid && !noti.property.isCarried)
        {
            m_CarryUUID = 0;
        }
        if ((int)noti.channal == (int)SpriteChannel.SPRITE_CHANNAL_FEED_LOVER)
        {
            ConsumeInFeed temp = new ConsumeInFeed();
            temp.feedType = SpriteFeedWay.ByPet;
            temp.consumeItem = noti.consumeItem[0];
            List<ConsumeInFeed> tempList = new List<ConsumeInFeed>();
            tempList.Add(temp);
            ModifyByLoverPetFeed(tempList, noti.property.uuid);
        }
    }

    /// <summary>
    /// Leaving GamePlay for the WaitingRoom starts the dance prize summary; entering GamePlay from
    /// the WaitingRoom clears old prizes and records the carried pet. Any other transition does
    /// nothing.
    /// </summary>
    public void OnGameStateChanged(GameState oldState, GameState newState)
    {
        if (newState == GameState.WaitingRoom && oldState == GameState.GamePlay)
        {
            CoroutineProvider.instance.StartCoroutine(ProcessDancePrize());
        }
        else if (newState == GameState.GamePlay && oldState == GameState.WaitingRoom)
        {
            m_prize.Clear();
            m_DanceCarryUUID = m_CarryUUID;
        }
    }

    //跳舞发放的货币
    public void AddPendingDanceAssetPrize(List<RALSAVO.AssetType> arrAssetType, List<int> arrNewAsset)
    {
        // Pairs asset types with amounts by index; lists of different lengths are ignored
        // entirely. Two asset types map to fixed item ids and any other type is logged and
        // skipped, so types [AT_HEART] with amounts [5] add one item of quantity 5.
        if (arrAssetType.Count != arrNewAsset.Count)
        {
            return;
        }
        for (int i = 0; i < arrAssetType.Count; i++)
        {
            switch (arrAssetType[i])
            {
                case RALSAVO.AssetType.AT_LOVECURRENCY:
                    {
                        ItemBase item = new ItemBase();
                        item.nItemID = 184;
                        item.nQuantity = (uint)arrNewAsset[i];
                        m_prize.Add(item);
                    }
                    break;
                case RALSAVO.AssetType.AT_HEART:
                    {
                        ItemBase item = new ItemBase();
                        item.nItemID = 183;
                        item.nQuantity = (uint)arrNewAsset[i];
                        m_prize.Add(item);
                    }
                    break;
                default:
                    Debug.LogError("not process type:" + arrAssetType[i].ToString());
                    break;
            }
        }
    }

    //跳舞发放的道具
    public void AddDanceItemPrize(List<ItemBase> prize)
    {
        // A null or empty list is ignored; items are appended as given, after any asset prizes
        // already queued.
        if (prize == null || prize.Count == 0)
        {
            return;
        }
        m_prize.AddRange(prize);
    }

    IEnumerator ProcessDancePrize()
    {
        // Waits two seconds after the return to the WaitingRoom, then builds one summary: the
        // first readable item uses SpritePet_PetWorkPrize with the host title, each later one
        // appends SpritePet_PetWorkPrize1, and unknown item ids are logged and skipped. If every
        // item was skipped the no-prize text is used. The text goes to system chat and to a speech
        // bubble.
        yield return new WaitForSeconds(2.0f);
        if (m_prize == null || m_prize.Count == 0)
        {
            // With no prizes, or no cached pet for the recorded uuid, nothing is announced and
            // m_prize stays until the next GamePlay start clears it.
            yield break;
        }
        var carryPropertyOld = GetPet(RoleManager.instance.RoleId, m_DanceCarryUUID);
        if (carryPropertyOld == null)
        {
            yield break;
        }
        string pendingAwardDesc = string.Empty;
        for (int i = 0; i < m_prize.Count; i++)
        {
            var rewardInfo = m_prize[i];
            string itemName = string.Empty;
            var itemdata = Singleton<ItemReader>.instance.GetItem((uint)rewardInfo.nItemID);
            if (itemdata == null)
            {
                Debug.LogError("Noti_PESSpriteInfoChangeNoti item error id: " + rewardInfo.nItemID.ToString());
                continue;
            }
            itemName = itemdata.Name;
            if (string.IsNullOrEmpty(pendingAwardDesc))
            {
                pendingAwardDesc = string.Format(Singleton<StringTableReader>.instance.GetItem("SpritePet_PetWorkPrize"), carryPropertyOld.hostTitle, rewardInfo.nQuantity, itemName);
            }
            else
            {
                pendingAwardDesc += string.Format(Singleton<StringTableReader>.instance.GetItem("SpritePet_PetWorkPrize1"), rewardInfo.nQuantity, itemName);
            }
        }
        if (string.IsNullOrEmpty(pendingAwardDesc))
        {
            pendingAwardDesc = string.Format(Singleton<StringTableReader>.instance.GetItem("SpritePet_PetWorkNoPrize"), carryPropertyOld.hostTitle);
        }
        ChatManager.instance.AddSystemMessage(pendingAwardDesc);

        var property = GetPet(RoleManager.instance.RoleId, m_DanceCarryUUID);
        // The bubble goes over the player's head when the pet is no longer carried or is in ride
        // or medal state, and over the pet otherwise.
        if (property == null || !property.isCarried || property.isOpenHorseStatus || property.isOpenMedalStatus)
        {
            var textPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RoomHeadTextPanel>(UIPath.RoomHeadTextPanel, false);
            if (textPanel != null)
            {
                ChatVO vo = new ChatVO();
                vo.RoleId = RoleManager.instance.RoleId;
                vo.message = pendingAwardDesc;
                textPanel.ShowDialog(vo);
            }
        }
        else if (!property.isOpenHorseStatus && !property.isOpenMedalStatus)
        {
            var textPanel2 = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetHeadTextPanel>(UIPath.SpritePetHeadTextPanel, false);
            if (textPanel2 != null)
            {
                ChatVO vo = new ChatVO();
                vo.RoleId = RoleManager.instance.RoleId;
                vo.message = pendingAwardDesc;
                textPanel2.ShowChatDialog(vo);
            }
        }
        m_prize.Clear();
    }

    /// <summary>
    /// True only when the role is in the scene, has an AStarMoveAI component and that AI reports it
    /// is seated.
    /// </summary>
    public bool OnPlayerAnimState(long roleid)
    {
        var role = StageManager.instance.GetPlayer(roleid);
        if (role != null)
        {
            var ai = role.GetComponent<AStarMoveAI>();
            if (ai != null)
            {
                return ai.isSeating;
            }
        }
        return false;
    }
}
