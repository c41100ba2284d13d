/*
 * Drives the leisure waiting-room HUD. It shows the room name and id, fills a recycled list of
 * player rows from WaitingRoomManager's room info, and switches the action buttons by where the
 * local player is: on a boat, on a seat, on their own or another's mount, or on foot. Awake adds
 * the two proxy components, wires the buttons to them or to local handlers, and registers the
 * voice observer. Update then rebuilds the player list whenever playerChanged is set, and toggles
 * HideUIControl from the joystick. A coroutine started in Start fills the buff bar over a minute,
 * and asset notifications reset the bar and play gain tips one per second.
 */
using RALSAVO;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

public class LeisureWaitingRoomPanel : BaseDialogPanel, IWaitingRoomProxy, IRoom3DProxy
{
    /// <summary>
    /// Added in Awake; handles the modify, kick and exit room commands and holds the
    /// RoleID-to-voice-member-id map that the speaker buttons use.
    /// </summary>
    LeisureWaitingRoomProxy proxy;
    /// <summary>
    /// Added in Awake; reports where the local player is (boat, seat, mount) and owns the AutoMove
    /// flag and the invitation and level actions.
    /// </summary>
    LeisureRoom3DProxy room3DProxy;

    public UILabel RoomNameLabel;
    public UILabel RoomIndexLabel;

    public UIButton modifyBtn;

    public UIWrapContentEx playerWrap;

    public UIButton InvitationBtn;

    public UIButton InvitationMountBtn;

    public UIButton LevelBtn;

    public UIButton LevelBoatBtn;

    public UISlider buffProgressBar;

    public UIButton LittleMapBtn;

    /// <summary>
    /// 上船按钮
    /// </summary>
    public UIButton BoatBtn;

	/// <summary>
	/// 时间
	/// </summary>
	public TimeLabel BoatTimeLabel;

    /// <summary>
    /// 自动移动
    /// </summary>
    public UIButton BoatAutoMoveBtn;

    public Transform tipParent;

    public UILabel PlayerTalkingLabel;

    public UILabel expLabel;

    public UILabel gcoinLabel;

    /// <summary>
    /// Set only by the four-argument SetRoomInfo; while it is null, row rendering leaves the kick
    /// button and team background untouched.
    /// </summary>
    RoomInfo mRoominfo;
    /// <summary>
    /// Optional component; when it is null, the joystick handlers do nothing.
    /// </summary>
    HideUIControl hideUIControl;

    UILabel mBoatAutoMoveLabel;

    /// <summary>
    /// Starts true so the first Update fills the list; SetDetail raises it again, so many detail
    /// changes in one frame cause a single rebuild.
    /// </summary>
    bool playerChanged = true;

    protected override void Awake()
    {
        hideUIControl = gameObject.GetComponent<HideUIControl>();
        // The proxies are created before any wiring below, because their methods are bound
        // directly as button handlers.
        proxy = gameObject.AddComponent<LeisureWaitingRoomProxy>();
        room3DProxy = gameObject.AddComponent<LeisureRoom3DProxy>();
        base.Awake();

        playerWrap.onInitializeItem += PlayerWrapRenderHandler;
        // Starts with zero rows; the real count is applied on the first Update because
        // playerChanged starts true.
        playerWrap.ResetContent(0, true, false);
        
        // The observer delivers parallel lists of voice member ids and talk statuses.
        observer.Add<List<int>, List<int>>(GVoiceManager.MemberVoice, ShowMemberVoice);

        // Both invitation buttons share one handler; SitDown decides which of the two is visible.
        EventDelegate.Add(InvitationBtn.onClick, room3DProxy.InvitationBtnHandler);
        EventDelegate.Add(InvitationMountBtn.onClick, room3DProxy.InvitationBtnHandler);
        EventDelegate.Add(LevelBtn.onClick, LevelBtnHandler);
        EventDelegate.Add(LevelBoatBtn.onClick, LevelBtnHandler);
        EventDelegate.Add(modifyBtn.onClick, proxy.OpenModifyRoomInfoHandler);
        UIEventListener.Get(buffProgressBar.gameObject).onTooltip += BuffTipsHandler;

        //小地图
        EventDelegate.Add(
            LittleMapBtn.onClick,
            delegate
            {
                SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.LeisureMapPanel);
            }
            );
        //上船
        EventDelegate.Add(
            BoatBtn.onClick,
            delegate
            {
                SingletonMonoBehaviour<WaitingRoomManager>.instance.OpenSailBoat();
            }
            );
        //如果只有一张地图，那么“小地图”按钮就不开放了
        if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.waitingRoomSceneId != 502)       
        {
            LittleMapBtn.gameObject.Hide();
        }

        //自动移动
        EventDelegate.Add(BoatAutoMoveBtn.onClick, () =>
        {
            room3DProxy.AutoMove = !room3DProxy.AutoMove;
            UpdateAutoMoveLable();
        });

        mBoatAutoMoveLabel = BoatAutoMoveBtn.GetComponentInChildren<UILabel>();



        //语音
        List<GameObject> list = new List<GameObject>();
        // Each row object whose name contains "render" gets its speakerBtn hooked once here; the
        // RoleRoomDetail that the handler acts on is attached to the button later, at render time,
        // through UserData.
        list.AddRange(GameUtils.FindGameObjectsInChildrenContainsByName(playerWrap.gameObject, "render"));

        for (int i = 0, max = list.Count; i < max; ++i)
        {
            UIEventListener.Get(GameUtils.FindGameObjectInChildrenByName(list[i], "speakerBtn")).onClick += ForbidMemeberVoice;
        }

        // Lays out the buttons for the local player's current position; SitDown does not read its
        // argument.
        SitDown(false);
    }

    /// <summary>
    /// The label names what a tap would do: the "Cancle" string while auto-moving, "auto"
    /// otherwise.
    /// </summary>
    void UpdateAutoMoveLable()
    {
        if (room3DProxy.AutoMove)
        {
            mBoatAutoMoveLabel.text = Singleton<StringTableReader>.instance.GetItem("Cancle");
        }
        else
        {
            mBoatAutoMoveLabel.text = Singleton<StringTableReader>.instance.GetItem("auto");
        }
    }

    /// <summary>
    /// Tooltip callback: true shows the buff text anchored at the bar's top-left, false hides it.
    /// </summary>
    void BuffTipsHandler(GameObject go, bool show)
    {
        if (show)
        {
            TooltipsManager.instance.Show(Singleton<StringTableReader>.instance.GetItem("Leisure_BufferTips"));
            TooltipsManager.instance.AutoPosition(buffProgressBar.transform, UIWidget.Pivot.TopLeft);
        }
        else
        {
            TooltipsManager.instance.Hide();
        }
    }

    /// <summary>
    /// Reference time for the buff bar; Start and a matching asset notification reset it.
    /// </summary>
    float StartTime;
    Coroutine MemberVoiceCoroutine;
    void Start()
    {
        StartTime = Time.realtimeSinceStartup;
        StartCoroutine(SetBufferProgressBarValue());
    }
    
    /// <summary>
    /// Only notifications whose source is 3276803 are handled. The bar is filled and its effect
    /// played, the timer is restarted, and per-asset gains are computed. Example: old [100, 50] and
    /// new [120, 50] give [20, 0]. The loop runs over arrOldAsset's count and indexes arrNewAsset,
    /// so both lists must have the same length.
    /// </summary>
    void PDBUpdateRoleAssetNoti(RALSAVO.PDBUpdateRoleAssetNoti noti)
    {
        if ((int)noti.source == 3276803)
        {
            buffProgressBar.value = 1;
            var effectTrigger = buffProgressBar.GetComponent<EffectTrigger>();
            if (effectTrigger != null)
            {
                effectTrigger.Play();
            }
            StartTime = Time.realtimeSinceStartup;

            var values = new List<int>();
            for(int i = 0; i < noti.arrOldAsset.Count; i++)
            {
                var aa = noti.arrNewAsset[i]-noti.arrOldAsset[i];
                values.Add(aa);
            }
            StartCoroutine(ShowAssetTips(noti.arrAssetType, values));
        }
    }

    /// <summary>
    /// Shows one gain per second, in order: GCOIN goes to gcoinLabel through the "add_coin" format,
    /// EXP to expLabel as "exp+N". Any other type shows nothing but still takes its second. values
    /// must be at least as long as assetTypes.
    /// </summary>
    IEnumerator ShowAssetTips(List<AssetType> assetTypes, List<int> values)
    {
        for(int i = 0; i < assetTypes.Count; i++)
        {
            UILabel label = null;
            var assetType = assetTypes[i];
            var value = values[i];
            string assetStr = string.Empty;
            if (assetType == AssetType.GCOIN)
            {
                label = gcoinLabel;
                assetStr = string.Format(Singleton<StringTableReader>.instance.GetItem("add_coin"), value);
            }
            else if (assetType == AssetType.EXP)
            {
                label = expLabel;
                assetStr = string.Format("exp+{0}", value);
            }

            if (label != null)
            {
                label.text = assetStr;
                var tween = label.GetComponent<UIPlayTween>();
                if (tween != null)
                {
                    tween.Play(true);
                }
            }
            yield return new WaitForSeconds(1);
        }
    }

    /// <summary>
    /// Each frame the progress is elapsed seconds divided by 60, so 30 s gives 0.5. From 60 s on,
    /// the bar holds at 0.7 until StartTime is reset, and negative values clamp to 0.
    /// </summary>
    IEnumerator SetBufferProgressBarValue()
    {
        while (true)
        {
            yield return null;
            var progress = (Time.realtimeSinceStartup - StartTime) / 60;
            if (progress <= 0)
            {
                progress = 0;
            }
            if (progress >= 1)
            {
                progress = 0.7f;
            }
            buffProgressBar.value = progress;
        }
    }

    /// <summary>
    /// Wrap callback; a realIndex at or past the current player count renders a null detail, which
    /// hides the row.
    /// </summary>
    void PlayerWrapRenderHandler(GameObject go, int realIndex, int rowIndex)
    {
        List<RoleRoomDetail> players =  SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.nRoomPlayers;
        if (players.Count > realIndex)
        {
            PlayerWrapRenderHandler(go, players[realIndex]);
        }
        else
        {
            PlayerWrapRenderHandler(go, null);
        }
    }

    /// <summary>
    /// Only swaps the normal sprite; an object without a UIButton is left as it is.
    /// </summary>
    void CheckForbidBtnState(GameObject go, bool enable)
    {
        UIButton btn = go.GetComponent<UIButton>();
        if (btn == null)
        {
            return;
        }
        btn.normalSprite = enable ? "voice" : "no_voice";
    }

    /// <summary>
    /// Ignores players with no voice member id. Otherwise it flips the row's VoiceEnable, passes it
    /// to GVoiceManager, updates the icon and hides the talking label.
    /// </summary>
    void ForbidMemeberVoice(GameObject go)
    {
        RoleRoomDetail detail = (RoleRoomDetail)UserData.Get(go).obj;
        if (!proxy.VoiceRoomMemberIdDic.ContainsKey(detail.player.RoleID))
        {
            return;
        }
        detail.VoiceEnable = !detail.VoiceEnable;
        int memberId = proxy.VoiceRoomMemberIdDic[detail.player.RoleID];
        SingletonBehaviour<GVoiceManager>.instance.ForbidMemberVoice(memberId, detail.VoiceEnable);
        CheckForbidBtnState(go, detail.VoiceEnable);
        ResetVoiceLabel();
    }

    /// <summary>
    /// Fills one row from a detail, or hides it for null. The click handlers read the
    /// RoleRoomDetail back from UserData on the clicked object, so it is stored here on the icon,
    /// the speaker and the kick button.
    /// </summary>
    void PlayerWrapRenderHandler(GameObject go, RoleRoomDetail detail)
    {
        if (detail != null)
        {
            go.Show();

            var bar = go.GetComponentInChildren<MyItemBufferList>();
            if (bar != null)
            {
                bar.RoleId = detail.generalInfo.nRoleID;
                bar.tipParent = this.tipParent;
            }

            UILabel nameLabel = go.GetComponentInChildrenByName<UILabel>("NameLabel");
            nameLabel.text = detail.player.Nick;

            UILabel levelLabel = go.GetComponentInChildrenByName<UILabel>("LevelLabel");
            levelLabel.text = detail.player.LevelString;

            UITexture iconTexture = go.GetComponentInChildrenByName<UITexture>("PhotoIcon");
            NGUIUtil.SetRolePhotoIcon(iconTexture, detail.player.RoleID);

            UIEventListener.Get(iconTexture.gameObject).onClick = RoleClickHandler;
            UserData.Get(iconTexture.gameObject).obj = detail;

            //语音
            GameObject goSpeaker = GameUtils.FindGameObjectInChildrenByName(go, "speakerBtn");
            // The local player's own row has no speaker toggle.
            goSpeaker.SetActive(detail.player.RoleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId);
            UserData.Get(goSpeaker).obj = detail;
            CheckForbidBtnState(goSpeaker, detail.VoiceEnable);

            UILabel stateLabel = go.GetComponentInChildrenByName<UILabel>("StateLabel");

            if (stateLabel != null)
            {
                ColorStorage colorStorage = stateLabel.GetComponent<ColorStorage>();
                // colorStorage.colors needs at least three entries: index 0 for the host, 1 for
                // ready, 2 for any other state.
                if (detail.isHost)
                {
                    stateLabel.color = colorStorage.colors[0];
                    stateLabel.text = Singleton<StringTableReader>.instance.GetItem("room_host");
                }

                else if (detail.generalInfo.playerRoomState == PlayerRoomState.ROOM_STATE_READY)
                {
                    stateLabel.color = colorStorage.colors[1];
                    stateLabel.text = Singleton<StringTableReader>.instance.GetItem("ready");
                }

                else
                {
                    stateLabel.color = colorStorage.colors[2];
                    stateLabel.text = Singleton<StringTableReader>.instance.GetItem("busy");
                }
            }

            UIButton kickPlayerButton = go.GetComponentInChildrenByName<UIButton>("KickPlayerBtn");

            // The kick button shows only when the local player hosts and the row is someone else.
            // Its onClick is otherwise cleared, so a reused row object cannot keep an old kick
            // target.
            if (mRoominfo != null)
            {
                if (mRoominfo.isHost && detail.generalInfo.nRoleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
                {
                    kickPlayerButton.gameObject.Show();
                    UIEventListener.Get(kickPlayerButton.gameObject).onClick = KickPlayerHandler;
                    UserData.Get(kickPlayerButton.gameObject).obj = detail;
                }
                else
                {
                    kickPlayerButton.gameObject.Hide();
                    UIEventListener.Get(kickPlayerButton.gameObject).onClick = null;
                }

                UISprite teamSpr = go.GetComponentInChildrenByName<UISprite>("teamBg");
                if (teamSpr != null)
                {
                    if (mRoominfo.HasTeam)
                    {
                        teamSpr.gameObject.Show();
                        // TEAM_1 gets the red background; every other team value gets blue.
                        if (detail.generalInfo.team == RALSAVO.Team.TEAM_1)
                        {
                            teamSpr.spriteName = "red_bg";
                        }
                        else
                        {
                            teamSpr.spriteName = "blue_bg";
                        }
                    }

                    else
                    {
                        teamSpr.gameObject.Hide();
                    }
                }
            }
        }
        
        else
        {
            go.Hide();
        }
    }

    /// <summary>
    /// Kicks by the row's generalInfo.nRoleID, which is stored on the button during rendering.
    /// </summary>
    void KickPlayerHandler(GameObject go)
    {
        RoleRoomDetail detail = (RoleRoomDetail)UserData.Get(go).obj;
        proxy.KickPlayer(detail.generalInfo.nRoleID);
    }

    void RoleClickHandler(GameObject go)
    {
        RoleRoomDetail detail = (RoleRoomDetail)UserData.Get(go).obj;
        SingletonMonoBehaviour<RoleManager>.instance.ShowRoomSimplePlayerInfo(detail.player.RoleID);
    }

    /// <summary>
    /// Called every frame while the joystick is off centre; it disables HideUIControl, and
    /// OnMoveStop enables it again once the stick is released.
    /// </summary>
    void OnMoveAction(Vector3 dir)
    {
        if (hideUIControl != null)
        {
            hideUIControl.enabled = false;
        }
    }

    void OnMoveStop()
    {
        if (hideUIControl != null)
        {
            hideUIControl.enabled = true;
        }
    }

    /// <summary>
    /// Leaving while on a boat asks for confirmation first; in both branches the exit goes through
    /// proxy.ExitRoom rather than closing the panel directly.
    /// </summary>
    public override void Close()
    {
        if (room3DProxy.MyPlayerOnBoat)
        {
            Singleton<MessageBoxManager>.instance.ShowConfirmBox(
                Singleton<StringTableReader>.instance.GetItem("OnBoatExitRoom"),
                (result) =>
                {
                    if (result == MessageBoxManager.Result.OK)
                    {
                        proxy.ExitRoom();
                    }
                },
                true
            );
        }
        else
        {
            proxy.ExitRoom();
        }
    }

    /// <summary>
    /// Only roomInfo is kept; song, sceneName and sceneIcon are not read.
    /// </summary>
    public void SetRoomInfo(RoomInfo roomInfo, SongInfo song, string sceneName, string sceneIcon)
    {
        mRoominfo = roomInfo;
        SetRoomInfo(roomInfo);
    }

    /// <summary>
    /// Updates the labels but does not store roomInfo in mRoominfo.
    /// </summary>
    public void SetRoomInfo(RoomInfo roomInfo)
    {
        RoomIndexLabel.text = WaitingRoomManager.GetRoomIdString(roomInfo.nRoomId);
        RoomNameLabel.text = roomInfo.nRoomName;
    }

    /// <summary>
    /// Only marks the list for rebuild; the row data itself comes from WaitingRoomManager on the
    /// next Update.
    /// </summary>
    public void SetDetail(long roleId, RoleRoomDetail detail)
    {
        playerChanged = true;
    }

    /// <summary>
    /// Left empty; this panel shows no ready or start state.
    /// </summary>
    public void SetReadyState(long roldId, bool ready)
    { }

    public void SetReadyState(bool ready)
    { }

    public void SetStartState(bool start)
    { }

    public void StartGame(bool state)
    { }

    public void SetChanged()
    { }

    void LevelBtnHandler()
    {
        room3DProxy.MyRoleLevel();
    }

    /// <summary>
    /// Runs the joystick check and any pending list rebuild once per frame.
    /// </summary>
    void Update()
    {
        if (JoyStickEx.Dir == Vector3.zero)
        {
            OnMoveStop();
        }
        else
        {
            OnMoveAction(JoyStickEx.Dir);
        }

        if (playerChanged)
        {
            // The row count always comes from WaitingRoomManager's current player list, not from
            // the details passed to SetDetail.
            playerWrap.ResetContent(SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.nRoomPlayers.Count, false, false);
            playerChanged = false;
        }
    }

    /// <summary>
    /// Hides the auto-move button, then shows it again with a fresh label only when the local
    /// player drives the boat; the check runs one frame after it is started.
    /// </summary>
    IEnumerator DelayCheckDriver()
    {
        yield return null;
        BoatAutoMoveBtn.gameObject.Hide();
        if (room3DProxy.MyPlayerIsBoatDriver)
        {
            BoatAutoMoveBtn.gameObject.Show();
            UpdateAutoMoveLable();
        }
    }

    /// <summary>
    /// Hides every action control, then shows the set for the first matching state, checked in
    /// order: boat, seat, own mount, another's mount, on foot. Example: a player on their own mount
    /// sees InvitationMountBtn and BoatBtn. The grid is then repositioned to close the gaps.
    /// </summary>
    public void SitDown(bool sit)
    {
        BoatBtn.gameObject.Hide();
        InvitationBtn.gameObject.Hide();
        LevelBtn.gameObject.Hide();
        InvitationMountBtn.gameObject.Hide();
        LevelBoatBtn.gameObject.Hide();
        BoatTimeLabel.gameObject.Hide();
        BoatAutoMoveBtn.gameObject.Hide();

        if (room3DProxy.MyPlayerOnBoat)
        {
            // The vehicle is looked up by the player's scene object id; if no vehicle is found,
            // the timer stays hidden.
            var vehicleInfo = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.GetVehicleInfo(room3DProxy.MyPlayerSceneObjectId);
            LevelBoatBtn.gameObject.Show();
            if(vehicleInfo != null)
            {
                BoatTimeLabel.Time = vehicleInfo.nDuringTime;
                BoatTimeLabel.gameObject.Show();
            }

            StartCoroutine(DelayCheckDriver());
        }
        else if (room3DProxy.MyPlayerOnSeat)
        {
            InvitationBtn.gameObject.Show();
            LevelBtn.gameObject.Show();
        }
        else if (room3DProxy.MyPlayerOnSelfMount)
        {
            InvitationMountBtn.gameObject.Show();
            BoatBtn.gameObject.Show();
        }
        else if (room3DProxy.MyPlayerOnOtherMount)
        {
            LevelBtn.gameObject.Show();
        }
        else
        {
            BoatBtn.gameObject.Show();
        }

        var grid = InvitationBtn.transform.parent.GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.Reposition();
        }
    }

    /// <summary>
    /// Replaces the stored lists, rebuilds the text, and shows the label only when there is text.
    /// </summary>
    void ShowMemberVoice(List<int> memberId, List<int> status)
    {
        voiceMembers.Clear();
        statusList.Clear();
        voiceMembers.AddRange(memberId);
        statusList.AddRange(status);
        GetVoiceStr();
        PlayerTalkingLabel.gameObject.SetActive(!string.IsNullOrEmpty(voiceMembersStr) && voiceMembersStr != string.Empty);
        PlayerTalkingLabel.text = voiceMembersStr.ToString();
    }

    List<int> voiceMembers = new List<int>();
    List<int> statusList = new List<int>();
    int showLimit = 2;
    string voiceMembersStr = string.Empty;

    /// <summary>
    /// For each member with a non-zero status, the name is wrapped in NGUI colour tags and followed
    /// by the "voice_alert_4" text; members with status 0 are skipped. Names are looked up through
    /// proxy.GetPlayerNameByMemberId.
    /// </summary>
    void GetVoiceStr()
    {
        StringBuilder sb = new StringBuilder();
        for (int i = 0, max = voiceMembers.Count; i < max; i++)
        {
            if (statusList[i] == 0)
            {
                continue;
            }

            sb.Append("[F7FF6DFF]").Append(proxy.GetPlayerNameByMemberId(voiceMembers[i])).Append("[-]").Append(LanguageManager.Get("voice_alert_4"));
            if (i != (voiceMembers.Count - 1))
            {
                sb.Append("\n");
            }

        }
        voiceMembersStr = sb.ToString();
    }

    /// <summary>
    /// Only hides the label; the next ShowMemberVoice call sets it visible again if anyone is
    /// talking.
    /// </summary>
    public void ResetVoiceLabel()
    {
        PlayerTalkingLabel.gameObject.SetActive(false);
    }
}
