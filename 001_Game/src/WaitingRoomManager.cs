using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RALSAVO;

/// <summary>
/// The channel the role is in and the channel's rooms, as the login, create-role and enter-channel
/// responses and the room notices give them, and the room the role is in with its players, as the
/// join answer and the room's notices give them. ChannelChangeAciton tells the panels that show the
/// channel; the waiting room state (ChageStateControl) shows the room.
/// </summary>
public class WaitingRoomManager : NetSingletonMonoBehaviour<WaitingRoomManager>
{
    /// <summary>Whether the wedding notice may still be shown in this session.</summary>
    public static bool ShowWeddingHint = true;

    public List<Action> ChannelChangeAciton = new List<Action>();

    public ChannelDetailInfo channelDetailInfo;

    public RoleChannelInfo roleChannelInfo;

    public int ChannelId
    {
        get { return roleChannelInfo != null ? roleChannelInfo.nChannelID : 0; }
    }

    /// <summary>The channel's name from the channel table, else the free channel name by number.</summary>
    public string ChannelName
    {
        get
        {
            var entry = ChannelReader.instance.GetItem(ChannelId);
            if (entry != null)
            {
                return entry.ChannelName;
            }
            return StringTableReader.instance.GetItem("FreeChannelName", ChannelId % 100);
        }
    }

    public static string GetRoomIdString(long roomId)
    {
        return roomId.ToString();
    }

    protected override void Awake()
    {
        base.Awake();
        Singleton<EventManager>.instance.showCreateRoomPanel = ShowCreateRoomPanel;
    }

    /// <summary>Opens the create-room panel for a dance room, or for a leisure room when bSNS.</summary>
    private void ShowCreateRoomPanel(bool bSNS)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.CreateRoomPanel, go => go.GetComponent<CreateRoomPanel>().SetRoomType(bSNS));
    }

    public void SetChanelDetailInfo(ChannelDetailInfo info)
    {
        channelDetailInfo = info;
        WeakAction.Execute(ChannelChangeAciton);
        WeakAction.Execute(UpDateRoomList);
    }

    public void SetRoleChanelInfo(RoleChannelInfo info)
    {
        roleChannelInfo = info;
        WeakAction.Execute(ChannelChangeAciton);
    }

    /// <summary>The room the role is in; null while in the lobby.</summary>
    public RoomInfo roomInfo;

    /// <summary>Raised when the channel's room list changes.</summary>
    public List<Action> UpDateRoomList = new List<Action>();

    /// <summary>Raised when one player's room state changes.</summary>
    public List<Action<RoleRoomDetail>> UpdateRoomRoleInfoAction = new List<Action<RoleRoomDetail>>();

    /// <summary>The realm of the channel last entered.</summary>
    public RealmType currentRealm = RealmType.RT_Free;

    /// <summary>The string key of each play type, indexed by PlayType.</summary>
    public string[] allPlayMode = Enum.GetNames(typeof(PlayType));

    /// <summary>The scenes a room may choose (the game scenes).</summary>
    public List<int> sceneShowList
    {
        get { return SingletonMonoBehaviour<RalsavoSceneManager>.instance.GameSceneList; }
    }

    /// <summary>The play types a room may choose.</summary>
    public List<PlayType> modeshowList
    {
        get { return ((PlayType[])Enum.GetValues(typeof(PlayType))).Where(t => t != PlayType.None).ToList(); }
    }

    /// <summary>The play modes a room may choose.</summary>
    public List<GamePlayMode> allPlayModes
    {
        get { return ((GamePlayMode[])Enum.GetValues(typeof(GamePlayMode))).Where(m => m != GamePlayMode.None).ToList(); }
    }

    public RealmType GetDefaultRealmType()
    {
        return currentRealm;
    }

    public RoomListInfo[] GetAllRoomInfos()
    {
        if (channelDetailInfo == null)
        {
            return new RoomListInfo[0];
        }
        return channelDetailInfo.arrRoomList.ToArray();
    }

    /// <summary>The listed room of that index, or null.</summary>
    public RoomListInfo GetRoomInfoByRoomId(int roomIndex)
    {
        return Array.Find(GetAllRoomInfos(), r => r.nRoomIndex == roomIndex);
    }

    public IEnumerator EnterChannel(RealmType realm)
    {
        return EnterChannelNet(realm, 0);
    }

    public IEnumerator EnterChannel(int channelId)
    {
        return EnterChannelNet(currentRealm, channelId);
    }

    private IEnumerator EnterChannelNet(RealmType realm, int channelId)
    {
        var req = new COSEnterChannelReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.realm = realm;
        req.nChannelID = channelId;
        var net = new WaitForResp<COSEnterChannelReq, COSEnterChannelResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            currentRealm = realm;
            SetRoleChanelInfo(net.resp.stRoleChannelInfo);
            SetChanelDetailInfo(net.resp.stChannelDetailInfo);
        }
    }

    /// <summary>A room of the channel was created: it is added to the room list.</summary>
    private void COSCreateRoomNoti(COSCreateRoomNoti noti)
    {
        UpdateRoomList(noti.stRoomGeneralInfo, false);
    }

    private void COSDeleteRoomNoti(COSDeleteRoomNoti noti)
    {
        UpdateRoomList(noti.stRoomGeneralInfo ?? new RoomGeneralInfo { nRoomIndex = noti.nRoomIndex }, true);
    }

    private void COSRoomGeneralUpdateNoti(COSRoomGeneralUpdateNoti noti)
    {
        foreach (RoomGeneralInfo room in noti.arrRoomGeneralInfo)
        {
            UpdateRoomList(room, false);
        }
    }

    /// <summary>Puts the room's entry of the channel's list in place of the old one, or takes it out.</summary>
    private void UpdateRoomList(RoomGeneralInfo room, bool remove)
    {
        if (channelDetailInfo == null)
        {
            channelDetailInfo = new ChannelDetailInfo();
        }
        List<RoomListInfo> list = channelDetailInfo.arrRoomList;
        list.RemoveAll(r => r.nRoomIndex == room.nRoomIndex);
        if (!remove)
        {
            list.Add(new RoomListInfo { nRoomIndex = room.nRoomIndex, nRoomID = room.nRoomID, szRoomName = room.szRoomName, roomType = room.roomType, bLocked = !string.IsNullOrEmpty(room.szPassword), gameMode = room.gameMode, gamePlay = room.gamePlay, roomState = room.roomState, nCurPlayerCount = room.nCurPlayerCount, nFemaleCount = room.nFemaleCount, nHostID = room.nHostID, szRoleName = room.szHostName });
            list.Sort((a, b) => a.nRoomIndex.CompareTo(b.nRoomIndex));
        }
        WeakAction.Execute(UpDateRoomList);
    }

    /// <summary>Another player came into the room: shown in the room, with the avatar in the scene.</summary>
    private void COSJoinRoomNoti(COSJoinRoomNoti noti)
    {
        if (roomInfo == null || noti.stRolePublicInfo == null)
        {
            return;
        }
        RoleRoomDetailInfo info = noti.stRoleRoomDetailInfo;
        RoleRoomDetail detail = roomInfo.AddPlayer(noti.stRolePublicInfo, info != null ? info.stRoleRoomGeneralInfo : null);
        if (SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom && !SingletonBehaviour<GameManager>.instance.statePending)
        {
            SingletonMonoBehaviour<StageManager>.instance.CreatePlayer(detail.player);
        }
        WeakAction.Execute(UpdateRoomRoleInfoAction, detail);
    }

    /// <summary>
    /// A player left the room: taken out of it (the new host marked); when it is the role itself (put
    /// out), back to the world map.
    /// </summary>
    private void COSExitRoomNoti(COSExitRoomNoti noti)
    {
        if (roomInfo == null)
        {
            return;
        }
        if (noti.nRoleID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            roomInfo = null;
            Singleton<EventManager>.instance.DispatchEvent<GameState>(Singleton<EventManager>.instance.gameStateChange, GameState.WorldMap);
            return;
        }
        RoleRoomDetail detail = roomInfo.GetRoleRoomDetailByRoleId(noti.nRoleID);
        if (detail == null)
        {
            return;
        }
        roomInfo.nRoomPlayers.Remove(detail);
        if (detail.isHost && roomInfo.nRoomPlayers.Count > 0)
        {
            roomInfo.nRoomPlayers[0].generalInfo.bIsHost = true;
        }
        SingletonMonoBehaviour<StageManager>.instance.RemovePlayer(noti.nRoleID);
        WeakAction.Execute(UpdateRoomRoleInfoAction, detail);
    }

    /// <summary>A player is ready, or no longer ready.</summary>
    private void GASReadyNoti(GASReadyNoti noti)
    {
        SetPlayerRoomState(noti.nRoleID, noti.playerRoomState);
    }

    private void GASCancelReadyNoti(GASCancelReadyNoti noti)
    {
        SetPlayerRoomState(noti.nRoleID, noti.playerRoomState);
    }

    private void SetPlayerRoomState(long roleId, PlayerRoomState state)
    {
        RoleRoomDetail detail = roomInfo != null ? roomInfo.GetRoleRoomDetailByRoleId(roleId) : null;
        if (detail != null)
        {
            detail.generalInfo.playerRoomState = state;
            WeakAction.Execute(UpdateRoomRoleInfoAction, detail);
        }
    }

    /// <summary>Tells the room the player is ready to dance, or no longer.</summary>
    public void SetReady(bool ready)
    {
        long me = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        if (ready)
        {
            StartCoroutine(new WaitForResp<GASReadyReq, GASReadyResp>(new GASReadyReq { nRoleID = me }));
        }
        else
        {
            StartCoroutine(new WaitForResp<GASCancelReadyReq, GASCancelReadyResp>(new GASCancelReadyReq { nRoleID = me }));
        }
    }

    /// <summary>The host starts the room's game; the server answers with the game's start notices.</summary>
    public void StartRoomGame()
    {
        StartCoroutine(new WaitForResp<GASStartReq, GASStartResp>(new GASStartReq { nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId }));
    }

    /// <summary>
    /// The waiting room state: the room's scene is loaded, an avatar made for each player, and the
    /// room's panel shown (the leisure panel for a leisure room).
    /// </summary>
    public class ChageStateControl : BaseStateChangeControl
    {
        public ChageStateControl(GameState lastState)
            : base(GameState.WaitingRoom, lastState)
        {
        }

        private RoomInfo Room
        {
            get { return SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo; }
        }

        protected override void PreLoadAssets()
        {
            base.PreLoadAssets();
            int scene = Room.waitingRoomSceneId != 0 ? Room.waitingRoomSceneId : RalsavoSceneManager.Default_WaittingRoom_Scene;
            SingletonMonoBehaviour<RalsavoSceneManager>.instance.BGLoadGameScene(scene);
        }

        protected override void ShowGameObjects()
        {
            SingletonMonoBehaviour<RalsavoSceneManager>.instance.AddGameScene();
            foreach (RoleRoomDetail detail in Room.nRoomPlayers)
            {
                SingletonMonoBehaviour<StageManager>.instance.CreatePlayer(detail.player);
            }
            bool leisure = Room.roomType == RoomType.OpenConvert || Room.roomType == RoomType.LeisureMode;
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(leisure ? UIPath.LeisureWaitingRoomPanel : UIPath.WaitingRoomPanel);
            base.ShowGameObjects();
        }

        public override void Quit()
        {
            SingletonMonoBehaviour<StageManager>.instance.RemoveAllPlayers();
            SingletonMonoBehaviour<RalsavoSceneManager>.instance.RemoveGameScene();
            base.Quit();
        }
    }

    /// <summary>Asks to join a room; a locked room first asks for its password.</summary>
    public void JoinRoom(int roomIndex, JoinMeans joinMeans, bool password, GameMeans gameMeans, bool ignoreRepeat)
    {
        if (password)
        {
            Singleton<MessageBoxManager>.instance.ShowPasswordInputBox(Singleton<StringTableReader>.instance.GetItem("add_room"), Singleton<StringTableReader>.instance.GetItem("enter_password"), delegate(string pwd)
            {
                StartCoroutine(JoinRoomNet(roomIndex, joinMeans, pwd, gameMeans, ignoreRepeat));
            });
            return;
        }
        StartCoroutine(JoinRoomNet(roomIndex, joinMeans, null, gameMeans, ignoreRepeat));
    }

    private IEnumerator JoinRoomNet(int roomIndex, JoinMeans joinMeans, string password, GameMeans gameMeans, bool ignoreRepeat)
    {
        var req = new COSJoinRoomReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nRoomIndex = roomIndex;
        req.joinMeans = joinMeans;
        req.gameMeans = gameMeans;
        if (password != null)
        {
            req.szPassword = password;
        }
        var net = new WaitForResp<COSJoinRoomReq, COSJoinRoomResp>(req, ignoreRepeat);
        yield return StartCoroutine(net);
        if (net.error == null && NetworkManager.instance.ValidErrorCode(net.resp.nErrorCode, true) && net.resp.stRoomDetailInfo != null)
        {
            JoinRoom(net.resp.stRoomDetailInfo);
        }
    }

    /// <summary>Takes the room the server put the role in and goes to the waiting room.</summary>
    public void JoinRoom(RoomDetailInfo detail)
    {
        roomInfo = new RoomInfo(detail);
        Singleton<EventManager>.instance.DispatchEvent<GameState>(Singleton<EventManager>.instance.gameStateChange, GameState.WaitingRoom);
    }

    /// <summary>A room built here for standalone play.</summary>
    public RoomInfo CreateRoomInfo(RoomType roomType)
    {
        roomInfo = new RoomInfo();
        roomInfo.roomType = roomType;
        RoleRoomDetail me = new RoleRoomDetail();
        me.generalInfo = new RoleRoomGeneralInfo();
        me.generalInfo.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        me.generalInfo.bIsHost = true;
        roomInfo.nRoomPlayers.Add(me);
        return roomInfo;
    }

    /// <summary>Sends the room's new song, scene, play type, difficulty and mode.</summary>
    public void ChangeGameInfo(int musicId, int sceneId, PlayType playType, SongDifficulty difficulty, GamePlayMode mode)
    {
        var req = new GASSetRoomParamReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.arrParamType.Add(ParamType.enmParamType_Scene);
        req.arrParams.Add(sceneId);
        req.arrParamType.Add(ParamType.enmParamType_Music);
        req.arrParams.Add(musicId);
        req.arrParamType.Add(ParamType.enmParamType_MusicLevel);
        req.arrParams.Add((int)difficulty);
        req.arrParamType.Add(ParamType.enmParamType_GamePlay);
        req.arrParams.Add((int)playType);
        req.arrParamType.Add(ParamType.enmParamType_GameMode);
        req.arrParams.Add((int)mode);
        StartCoroutine(new WaitForResp<GASSetRoomParamReq, GASSetRoomParamResp>(req));
    }

    /// <summary>Boards the room's sail boat as its captain and opens the boat panel.</summary>
    public void OpenSailBoat()
    {
        StartCoroutine(OpenSailBoatNet());
    }

    private IEnumerator OpenSailBoatNet()
    {
        long me = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        var req = new GASDoActionReq();
        req.nRoleID = me;
        req.actionID = ActionID.ACTION_BOAT_ROOM_ON;
        var net = new WaitForResp<GASDoActionReq, GASDoActionResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            SingletonBehaviour<UIManager>.instance.AddPanelAsync<List<long>>(UIPath.SailBoatPanel, new UIData<List<long>>(new List<long> { me }));
        }
    }

    /// <summary>Leaves the room and goes back to the world map.</summary>
    public void ExitRoom()
    {
        StartCoroutine(ExitRoomNet());
    }

    private IEnumerator ExitRoomNet()
    {
        var req = new COSExitRoomReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        var net = new WaitForResp<COSExitRoomReq, COSExitRoomResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null || net.error == RespErrorType.Standalone)
        {
            roomInfo = null;
            Singleton<EventManager>.instance.DispatchEvent<GameState>(Singleton<EventManager>.instance.gameStateChange, GameState.WorldMap);
        }
    }

    /// <summary>Asks the server to put the player out of the room (the host's right).</summary>
    public void KickPlayer(long roleId)
    {
        var req = new GASKickPlayerReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nVictimID = roleId;
        StartCoroutine(new WaitForResp<GASKickPlayerReq, GASKickPlayerResp>(req));
    }

    /// <summary>A player invites the role into his room: asked in a confirm box, and the answer sent.</summary>
    private void COSInvitePlayerNoti(COSInvitePlayerNoti noti)
    {
        if (noti.stRoomGeneralInfo == null)
        {
            return;
        }
        string inviter = noti.stRolePublicInfo != null ? noti.stRolePublicInfo.szRoleName : noti.nRoleID.ToString();
        string content = string.Format(Singleton<StringTableReader>.instance.GetItem("invite_to_room"), inviter, noti.stRoomGeneralInfo.szRoomName);
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(content, result => StartCoroutine(AnswerInviteNet(noti, result == MessageBoxManager.Result.OK ? Answer.enmAnswer_Agree : Answer.enmAnswer_Refuse)));
    }

    /// <summary>Answers an invite; an agreed one takes the role into the inviter's room.</summary>
    private IEnumerator AnswerInviteNet(COSInvitePlayerNoti noti, Answer answer)
    {
        var req = new COSAnswerInviteReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nInvitorID = noti.nRoleID;
        req.nRoomIndex = noti.stRoomGeneralInfo.nRoomIndex;
        req.gamemeans = noti.gamemeans;
        req.answer = answer;
        var net = new WaitForResp<COSAnswerInviteReq, COSAnswerInviteResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null && net.resp.stRoomDetailInfo != null)
        {
            if (net.resp.stRoleChannelInfo != null)
            {
                SetRoleChanelInfo(net.resp.stRoleChannelInfo);
            }
            JoinRoom(net.resp.stRoomDetailInfo);
        }
    }

    /// <summary>Joins the room the role is in, to play.</summary>
    public void TrackRole(long roleId)
    {
        StartCoroutine(TrackRoleNet(roleId, GameMeans.Play));
    }

    /// <summary>Joins the room the role is in, to watch.</summary>
    public void SetObserver(long roleId)
    {
        StartCoroutine(TrackRoleNet(roleId, GameMeans.enmGameMeans_Observe));
    }

    private IEnumerator TrackRoleNet(long roleId, GameMeans gameMeans)
    {
        var req = new COSTrackReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nTargetID = roleId;
        var net = new WaitForResp<COSTrackReq, COSTrackResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0 && net.resp.stRoomGeneralInfo != null)
        {
            RoomGeneralInfo room = net.resp.stRoomGeneralInfo;
            JoinRoom(room.nRoomIndex, JoinMeans.enmJoinMeans_Track, !string.IsNullOrEmpty(room.szPassword), gameMeans, false);
        }
    }

    /// <summary>Invites the role into the room the player is in.</summary>
    public void InviteRole(long roleId)
    {
        var req = new COSInvitePlayerReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.arrPlayerList.Add(roleId);
        req.gamemeans = GameMeans.Play;
        StartCoroutine(new WaitForResp<COSInvitePlayerReq, COSInvitePlayerResp>(req));
    }

    /// <summary>Goes back into the room of that index (after a game).</summary>
    public void JoinRoomByRoomIndex(int roomIndex)
    {
        JoinRoom(roomIndex, JoinMeans.Normal, false, GameMeans.Play, true);
    }

    /// <summary>
    /// Asks for a team match from a tip's six fields: source, match id, game play, game mode, song and
    /// song star.
    /// </summary>
    public IEnumerator StartFixUpNet(string[] info)
    {
        var req = new COSFixupMatchReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.source = (SourceChannel)Convert.ToInt32(info[0]);
        req.nID = Convert.ToInt32(info[1]);
        req.gamePlay = (GamePlay)Convert.ToInt32(info[2]);
        req.gameMode = (GameMode)Convert.ToInt32(info[3]);
        req.nMusicID = Convert.ToInt32(info[4]);
        req.nMusicStar = Convert.ToInt32(info[5]);
        var net = new WaitForResp<COSFixupMatchReq, COSFixupMatchResp>(req);
        yield return StartCoroutine(net);
    }

    /// <summary>Loads the game and goes to play it; local is a game played without a room (a replay).</summary>
    public void StartGame(GameInfo gameInfo, bool local)
    {
        if (!local && roomInfo != null)
        {
            gameInfo.roomType = roomInfo.roomType;
        }
        if (SingletonMonoBehaviour<GamePlayManager>.instance.LoadGame(gameInfo))
        {
            Singleton<EventManager>.instance.DispatchEvent<GameState>(Singleton<EventManager>.instance.gameStateChange, GameState.GamePlay);
        }
    }
}
