/*
 * Coordinates a single play session. Server notifications create or end a game, and LoadGame fills
 * in player, song, play type and mode data and installs a mode-control component. The nested state
 * control then loads assets, shows the loading panel and reports load progress to the server.
 * Events from whichever play-type manager is active are relayed through this class's own events,
 * and round ends are also sent to the server. Load failures collect in a list that the state
 * control shows in standalone mode. The stored game info, mode control and last game-end notice
 * are shared by the start, stop and exit paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using sdolib;
using UnityEngine;
using System.Linq;

[SLua.CustomLuaClass]
public class GamePlayManager : NetSingletonMonoBehaviour<GamePlayManager>, IGameEvent
{
    public event Action<int> ComboChange;
    public event Action<int> ScoreChange;
    public event Action<bool> BonusShow;
    public event Action<bool> ShowTime;
    public event Action<bool> FeverTime;
    public event System.Action ReayGo;
    public event Action<CheckType, int> PlayerResult;
    public event Action<RoundResult> RoundEnd;

    /// <summary>
    /// Messages from LoadGame failures. They persist until clearLoadError, so errors from an
    /// earlier load still count in isLoadError.
    /// </summary>
    private List<string> load_errors = new List<string>();

    public bool isLoadError()
    {
        return load_errors.Count != 0;
    }

    public void addLoadError(string error)
    {
        load_errors.Add(error);
    }

    public List<string> GetLoadErrors()
    {
        return load_errors;
    }

    public void clearLoadError()
    {
        load_errors.Clear();
    }

    //游戏特殊次数 默认跳ok
    public Int32 DanceCount
    {
        // Stored through Util under a fixed key, not in a field.
        get { return Util.GetInt("GamePlayManager.DanceCount"); }
        set { Util.SetInt("GamePlayManager.DanceCount", value); }
    }

    [HideInInspector]
    public PlayType CurrentType;

    public SongInfo currentSong;

    #region playInfo通用部分
    /// <summary>
    /// 当前游戏基础信息(通用部分)
    /// </summary>
    BaseGameInfo mBaseGameInfo;

    /// <summary>
    /// 当前游戏信息(普通游戏信息部分)
    /// </summary>
    public GameInfo mGameInfo
    {
        // Null when the stored info is not a GameInfo, for example after the wedding-CG overload
        // of LoadGame.
        get { return baseGameInfo as GameInfo; }
    }

    /// <summary>
    /// 当前游戏信息(婚礼CG舞会部分)
    /// </summary>
    public BaseGameInfo baseGameInfo
    {
        get { return mBaseGameInfo; }
    }
    #endregion playInfo通有部分

    #region 游戏模式
    [HideInInspector]
    public BaseModeControl modeControl;
    /// <summary>
    /// Maps each mode to the component type that LoadGame adds to this GameObject.
    /// </summary>
    public Dictionary<GamePlayMode, Type> PlayModeDic = new Dictionary<GamePlayMode, Type>();
    #endregion

    #region 游戏玩法控制
    /// <summary>
    /// 当前玩法
    /// </summary>
    public IGamePlay gamePlayContrl;

    /// <summary>
    /// One manager per play type, filled once in Awake. LoadGame picks the active one from here.
    /// </summary>
    public Dictionary<PlayType, IGamePlay> playTypeDic = new Dictionary<PlayType, IGamePlay>();
    #endregion

    protected override void Awake()
    {
        base.Awake();
        PlayModeDic.Add(GamePlayMode.Normal, typeof(NormalModeControl));
        PlayModeDic.Add(GamePlayMode.PK, typeof(PKModeControl));
        PlayModeDic.Add(GamePlayMode.Team, typeof(TeamModeControl));
        PlayModeDic.Add(GamePlayMode.Tour, typeof(TourModeControl));
        PlayModeDic.Add(GamePlayMode.Suvive, typeof(SuviveModeControl));

        playTypeDic.Add(PlayType.LoveBeat, LoveBeatManager.instance);
        playTypeDic.Add(PlayType.Taiko, TaikoWayManager.instance);
        playTypeDic.Add(PlayType.Au, AuBelroraManager.instance);
        playTypeDic.Add(PlayType.Note, Note4KeyManager.instance);
        playTypeDic.Add(PlayType.OSUpiapia, OSUGamePlayManager.instance);
        playTypeDic.Add(PlayType.AuNew, AuNewBelroraManager.instance);
        playTypeDic.Add(PlayType.LW, LwBelroraManager.instance);
        playTypeDic.Add(PlayType.DJ, DJBelroraManager.instance);
        // Every play-type manager that raises IGameEvent is subscribed here, so outside listeners
        // subscribe once to this class whichever play type is running.
        foreach (var item in playTypeDic)
        {
            IGameEvent iGameEvent = item.Value as IGameEvent;
            if (iGameEvent != null)
            {
                iGameEvent.ReayGo += ReadyGoHandler;
                iGameEvent.ShowTime += ShowTimeHandler;
                iGameEvent.FeverTime += FeverTimeHandler;
                iGameEvent.BonusShow += BonusShowHandler;
                iGameEvent.ScoreChange += ScoreChangeHandler;
                iGameEvent.PlayerResult += PlayerResultHandler;
                iGameEvent.RoundEnd += RoundEndHandler;
                iGameEvent.ComboChange += ComboChangeHandler;
            }
        }
    }

    void ComboChangeHandler(int combo)
    {
        if (ComboChange != null)
        {
            ComboChange(combo);
        }
    }

    /// <summary>
    /// Listeners are told first, then the round is committed to the server.
    /// </summary>
    void RoundEndHandler(RoundResult result)
    {
        if (RoundEnd != null)
        {
            RoundEnd(result);
        }
        CommitRoundResult(result);
    }

    /// <summary>
    /// A miss goes to listeners and then also to PlayerMiss.
    /// </summary>
    void PlayerResultHandler(CheckType type, int score)
    {
        if (PlayerResult != null)
        {
            PlayerResult(type, score);
        }
        if (type == CheckType.CheckTypeMiss)
        {
            PlayerMiss();
        }
    }

    void ScoreChangeHandler(int score)
    {
        if (ScoreChange != null)
        {
            ScoreChange(score);
        }
    }

    void ReadyGoHandler()
    {
        if (ReayGo != null)
        {
            ReayGo();
        }
    }

    void LoveBeatRoundStartHandler(LoveBeat.PlayRound round)
    {
        if (round.Type == LoveBeat.PlayRound.RoundType.ShowTime)
        {
            PlayerShowTime();
        }
        else
        {
            PlayerShowTimeOver();
        }
    }
    public void ShowTimeHandler(bool visable)
    {
        if (ShowTime != null)
        {
            ShowTime(visable);
        }

        // Entering show time hides the UI camera and opens the show-time HUD. Leaving it undoes
        // both and ends the scene's show time.
        if (visable)
        {
            SingletonBehaviour<CameraManager>.instance.HideUICamera();
            RalsavoSceneManager.instance.BeginShowTime();
            UIManager.instance.AddPanelAsync(UIPath.HUDShowTimePanel);
            PlayerShowTime();
        }
        else
        {
            SingletonBehaviour<CameraManager>.instance.ShowUICamera();

            // With no own player on stage, the active play type's UI is hidden. Otherwise the
            // system message panel is hidden; Quit shows it again.
            if (StageManager.instance.MyPlayer == null)
            {
                UIManager.instance.HideUI(gamePlayContrl.UIName);
            }
            else
            {
                UIManager.instance.HideUI(UIPath.SystemMessagePanel);
            }

            RalsavoSceneManager.instance.EndShowTime();
            UIManager.instance.DestroyPanel(UIPath.HUDShowTimePanel);
            PlayerShowTimeOver();
        }
    }

    public void FeverTimeHandler(bool visable)
    {
        if (FeverTime != null)
        {
            FeverTime(visable);
        }
    }

    /// <summary>
    /// Closes the loading panel only while the game manager's current state is the gameplay state
    /// control below.
    /// </summary>
    public void CloseLoading() {
        if (SingletonBehaviour<GameManager>.instance.CurrentState is ChageStateControl)
        {
            ((ChageStateControl)SingletonBehaviour<GameManager>.instance.CurrentState).RealClosePanel();
        }
    }

    private void PlayerMiss()
    {
        
    }

    private void PlayerShowTime()
    {
       
    }

    private void PlayerShowTimeOver()
    {
       
    }

    private void BonusShowHandler(bool visable)
    {
        if (BonusShow != null)
        {
            BonusShow(visable);
        }
    }

    /// <summary>
    /// 加载当前游戏所需资源
    /// </summary>
    public bool LoadGame(WeddingCgGameInfo gameInfo)
    {
        // A null argument keeps the previously stored info, so a reload can reuse it. Only when
        // nothing has ever been stored does this fail.
        if (gameInfo != null)
        {
            mBaseGameInfo = gameInfo;
        }

        if (baseGameInfo == null)
        {
            addLoadError("LoadGame: GameInfo is null!");

            return false;
        }

        #region 只读取自己的PlayerInfo

        // Both a null and an empty player list are replaced by a list holding only the local
        // player's public info.
        if (baseGameInfo.playerInfos == null)
            baseGameInfo.playerInfos =
                new PlayerPublicInfo[] { RoleManager.instance.myPlayerData.publicInfo };

        if (baseGameInfo.playerInfos.Length <= 0)
        {
            var tmpPlayerInfoArray = new List<PlayerPublicInfo>();

            tmpPlayerInfoArray.Add(RoleManager.instance.myPlayerData.publicInfo);
            baseGameInfo.playerInfos = tmpPlayerInfoArray.ToArray();
        }
        #endregion

        // Unity defers Destroy, so the old mode component still exists until the frame ends while
        // the new one is added.
        BaseModeControl oldBaseModeControl = this.gameObject.GetComponent<BaseModeControl>();
        if (oldBaseModeControl != null)
        {
            GameObject.Destroy(oldBaseModeControl);
        }

        modeControl = this.gameObject.AddComponent(typeof(WeddingCGControl)) as BaseModeControl;
        return true;
    }

    /// <summary>
    /// 加载当前游戏所需资源
    /// </summary>
    public bool LoadGame(GameInfo gameInfo)
    {
        // Steps run in order: game info, players, song, play type, then mode. The first failing
        // step records an error and returns false, leaving the later steps undone and the earlier
        // assignments in place.
        if (gameInfo != null)
        {
            mBaseGameInfo = gameInfo;
        }

        if (baseGameInfo == null)
        {
            addLoadError("LoadGame: GameInfo is null!");

            return false;
        }
        #region 只读取自己的PlayerInfo

        if (mGameInfo.playerInfos == null)
            mGameInfo.playerInfos =
                new PlayerPublicInfo[] { RoleManager.instance.myPlayerData.publicInfo };
        if (mGameInfo.playerInfos.Length <= 0)
        {
            var tmpPlayerInfoArray = new List<PlayerPublicInfo>();

            tmpPlayerInfoArray.Add(RoleManager.instance.myPlayerData.publicInfo);
            mGameInfo.playerInfos = tmpPlayerInfoArray.ToArray();
        }
        #endregion

        #region 歌曲信息
        // A song id with no entry in the music info stops the load.
        currentSong = Singleton<MusicInfoManager>.instance.GetSongInfo(mGameInfo.nSongID);

        if (currentSong == null)
        {
            addLoadError("LoadGame: Don't found song (" + mGameInfo.nSongID + ")");

            DebugerLog.LogError("dont found songId:" + mGameInfo.nSongID);
            return false;
        }
        #endregion

        #region 配置玩法
        CurrentType = mGameInfo.playType;
        gamePlayContrl = playTypeDic[CurrentType];

        if (gamePlayContrl == null)
        {
            addLoadError("LoadGame: PlayType is error (" + CurrentType + ")");

            return false;
        }
        #endregion

        #region 处理游戏模式代码模块

        // Any previous mode component is removed before the new one is added, so a reload does not
        // leave two.
        BaseModeControl oldBaseModeControl = this.gameObject.GetComponent<BaseModeControl>();
        if (oldBaseModeControl != null)
        {
            GameObject.Destroy(oldBaseModeControl);
        }

        //游戏模式代码处理过程
        Type tmpType = PlayModeDic[mGameInfo.gameMode];
        if (tmpType == null)
        {
            addLoadError("LoadGame: PlayMode is error (" + mGameInfo.gameMode + ")");

            return false;
        }

        // The mode type comes from PlayModeDic, for example PK gives PKModeControl.
        modeControl = this.gameObject.AddComponent(tmpType) as BaseModeControl;
        #endregion

        return true;
    }

    public void ShowGame()
    {
        if (modeControl != null)
        {
            modeControl.ShowGame();
        }
    }

    /// <summary>
    /// 出所有资源后开始游戏
    /// </summary>
    public void StartPlayGame(long startTime)
    {
        // startTime is the server tick from the start notice, or 0 for the wedding start.
        if (modeControl != null)
        {
            modeControl.StartGameFlow(startTime);
        }
    }

    IEnumerator CStartPlay(int time)
    {
        yield return new WaitForSeconds(time);
    }

    #region 游戏对外提供接口
    public void Pause()
    {
        AudioManager.instance.PauseBG();
        // A timeScale of 0 freezes scaled time, including WaitForSeconds, until UnPause sets it
        // back to 1.
        Time.timeScale = 0f;
    }

    public void UnPause()
    {
        AudioManager.instance.ResumeBG();
        Time.timeScale = 1f;
    }

    public void StopGame(bool force)
    {
        // Only a forced stop also stops and destroys the mode component. Both cases then stop the
        // active play type.
        if (force && modeControl != null)
        {
            modeControl.StopGame();
            GameObject.Destroy(modeControl);
            modeControl = null;
        }

        StopGame();
    }

    /// <summary>
    /// 停止游戏
    /// </summary>
    public void StopGame()
    {
        if (gamePlayContrl != null)
        {
            gamePlayContrl.StopGame();
        }
    }

    /// <summary>
    /// Set by GASGameEndNoti and cleared when a new game or wedding starts, so it only describes
    /// the game that just ended.
    /// </summary>
    GASGameEndNoti lastGameEndNoti = null;

    /// <summary>
    /// 游戏退出
    /// </summary>
    public void ExitGame()
    {
        // 打完评测返回世界地图
        if (Singleton<MissionProxy>.instance.GetGuideTaskCreatroom())
        {
            // The first branch applies while the creat-room guide task check holds, and it goes
            // straight to the world map.
            GameManager.instance.SetState(GameState.WorldMap);
        }
        else
        {
            // The room is rejoined only if the end notice of this game carried a room index.
            // Otherwise the previous state is restored, and the flag records whether the game came
            // from the Flay source.
            if (lastGameEndNoti != null && lastGameEndNoti.nRoomIndexSpecified)
            {
                WaitingRoomManager.instance.JoinRoomByRoomIndex(lastGameEndNoti.nRoomIndex);
            }
            else
            {
                if (mGameInfo != null && mGameInfo.source == SourceChannel.Flay)
                {
                    Singleton<FlayStepGameProxy>.instance.BackFlayStepGamePanel = true;
                }
                else
                {
                    Singleton<FlayStepGameProxy>.instance.BackFlayStepGamePanel = false;
                }

                GameManager.instance.PreState();
            }
        }
    }

    public void CommitRoundResult(RoundResult result)
    {
        GASCommitOperationReq req = new GASCommitOperationReq();
        // Each key result becomes one KeyCommit, with the key cast to int and its combo as the
        // single option.
        foreach (KeyResult item in result.results)
        {
            KeyCommit keyCommit = new KeyCommit();
            keyCommit.nKeyInfo = (int)item.combineKey;
            keyCommit.arrOption.Add(item.combo);
            req.arrKeyCommit.Add(keyCommit);
        }
        req.nRoundIndex = result.index;
        req.nRoleID = RoleManager.instance.RoleId;

        // The request is sent by constructing the WaitForResp; its result is not used here.
        new WaitForResp<GASCommitOperationReq, GASCommitOperationResp>(req);
    }

    #endregion

    public void GASCommitOperationNoti(GASCommitOperationNoti noti)
    {
    }

    /// <summary>The room's game is starting: its song, scene, play type, mode and dancers are loaded and the game state entered.</summary>
    private void GASStartLoadingNoti(GASStartLoadingNoti noti)
    {
        GameInfo info = new GameInfo();
        info.playType = (PlayType)noti.gamePlay;
        info.gameMode = (GamePlayMode)noti.gameMode;
        info.nSongID = noti.nMusicID;
        info.nSceneID = noti.nSceneID;
        info.round = noti.arrRoundGoal;
        info.startInfo = noti.stMatchStartInfo;
        // The match's dancers: the start's roles, as the room shows them.
        RoomInfo room = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo;
        // Dancers are the start info's roles that also appear among the room's players, kept in
        // start order. Roles missing from the room are skipped. If the room or start info is null,
        // playerInfos stays null, and LoadGame then substitutes the local player.
        if (room != null && noti.stMatchStartInfo != null)
        {
            List<PlayerPublicInfo> players = new List<PlayerPublicInfo>();
            foreach (RoleMatchStatus status in noti.stMatchStartInfo.arrRoleMatchStatus)
            {
                RoleRoomDetail detail = room.nRoomPlayers.Find(d => d.player.roleKey.roleId == status.nRoleID);
                if (detail != null)
                {
                    players.Add(detail.player);
                }
            }
            info.playerInfos = players.ToArray();
        }
        SingletonMonoBehaviour<WaitingRoomManager>.instance.StartGame(info, false);
    }

    private void GASStartPlayNoti(GASStartPlayNoti noti)
    {
        // Clears the previous end notice, so ExitGame cannot rejoin a room from an earlier game.
        lastGameEndNoti = null;
        StartPlayGame(noti.nTimeTick);
    }

    private void GASStartWeddingNoti(GASStartWeddingNoti noti)
    {
        lastGameEndNoti = null;
        StartPlayGame(0);
    }


    /// <summary>The match is over: the post-match cards, which open the play type's result screen when closed.</summary>
    private void GASMatchEndNoti(GASMatchEndNoti noti)
    {
        UIManager.instance.AddPanelAsync(UIPath.TurnAroundCardPanel, new UIData<GASMatchEndNoti>(noti));
    }

    private void GASGameEndNoti(GASGameEndNoti noti)
    {
        // Stored for ExitGame. Only a self-kick ends and leaves the game right away; other reasons
        // only record the notice.
        lastGameEndNoti = noti;
        ///GameEndReason_SelfKickByClient,
        if (noti.reason == GameEndReason.GameEndReason_SelfKickByClient)
        {
            StopGame(true);
            ExitGame();
        }
    }

    /// <summary>
    /// State control for the GamePlay state. It loads the mode's assets, shows a loading panel and
    /// reports progress to the server, shows the game once loading ends, and undoes the game setup
    /// on Quit.
    /// </summary>
    public class ChageStateControl : BaseStateChangeControl
    {
        public ChageStateControl(GameState lastState)
            : base(GameState.GamePlay, lastState)
        { }

        /// <summary>
        /// The threshold for the next progress report. It is reset on each preload and raised by 10
        /// after each report.
        /// </summary>
        private int sendPercent = 0;
        protected override void PreLoadAssets()
        {
            sendPercent = 0;
            if (GamePlayManager.instance.modeControl != null)
            {
                GamePlayManager.instance.modeControl.LoadAssets();
            }
        }
        public override void Enter()
        {
            base.Enter();
            ShowLoadingPanel();
        }

        /// <summary>
        /// The tip argument values are passed to LoadingManager as they are.
        /// </summary>
        public override void ShowLoadingPanel()
        {
            LoadingManager.instance.StartTipsMessage(new int[] { 3, 5 });
            string name = GetGameLoadingPanel();
            UIManager.instance.AddPanelAsync(name);
        }

        /// <summary>
        /// Does nothing. In the code shown, the panel is closed only by RealClosePanel, which
        /// GamePlayManager.CloseLoading calls.
        /// </summary>
        public override void CloseLoadingPanel()
        {
        }

        public void RealClosePanel()
        {
            LoadingManager.instance.StopTipsMessage();
            // The name is worked out again, so it matches the panel that ShowLoadingPanel opened
            // as long as the game mode has not changed.
            string name = GetGameLoadingPanel();
            UIManager.instance.DestroyPanel(name);
        }

        private string GetGameLoadingPanel()
        {
            if (GamePlayManager.instance.mGameInfo != null)
            {
                // Team, PK and Suvive share the PK loading panel. Every other mode, and wedding
                // info with no GameInfo, uses the general panel.
                if (GamePlayManager.instance.mGameInfo.gameMode == GamePlayMode.Team
                    || GamePlayManager.instance.mGameInfo.gameMode == GamePlayMode.PK
                    || GamePlayManager.instance.mGameInfo.gameMode == GamePlayMode.Suvive)
                {
                    return UIPath.PKGameLoading2Panel;
                }
            }
             return UIPath.GamePlayLoadingPanel;
        }

        protected override void ShowGameObjects()
        {
            base.ShowGameObjects();
            // In standalone mode, load errors close the loading panel and show all messages joined
            // by newlines. Pressing OK returns to the world map, and the game is never shown.
            if (Const.standAlone && GamePlayManager.instance.isLoadError())
            {
                GamePlayManager.instance.CloseLoading();
                string result = string.Empty;
                List<string> error = GamePlayManager.instance.GetLoadErrors();
                foreach (string item in error)
                {
                    result += item;
                    result += "\n";
                }

                Singleton<MessageBoxManager>.instance.ShowMessageBox("Load Error", result, delegate(MessageBoxManager.Result r)
                {
                    GameManager.instance.SetState(GameState.WorldMap);
                }, MessageBoxManager.Style.OnlyOK, true);

                return;
            }

            Application.targetFrameRate = Const.GamePlayRate;
            CameraManager.instance.HideMouseEffect();
            GamePlayManager.instance.ShowGame();

            // The 100% report is sent only here, after the game is shown. AssetLoadProgress skips
            // it. Error popups are turned off for this report.
            GASLoadPercentReq req = new GASLoadPercentReq();
            req.nPercent = 100;
            req.nRoleID = RoleManager.instance.RoleId;
            WaitForResp<GASLoadPercentReq, GASLoadPercentResp> waitForResp = new WaitForResp<GASLoadPercentReq, GASLoadPercentResp>(req);
            waitForResp.showError = false;
        }

        protected override void AssetLoadProgress()
        {
            base.AssetLoadProgress();
            // For example, 7 of 20 assets loaded gives 0.35, so 35 percent.
            float currPercent = currentLoadingCount / (float)preLoadingCount;
            uint percent = (uint)(currPercent * 100);
            // A report goes out when the percent is above the threshold. The threshold rises by
            // only 10 per report, so with progress at 35, the reports at 35, 36 and 37 all go out,
            // and reports stop once the threshold passes the percent.
            if (percent > sendPercent && percent != 100)
            {
                GASLoadPercentReq req = new GASLoadPercentReq();
                req.nPercent = percent;
                req.nRoleID = RoleManager.instance.RoleId;
                WaitForResp<GASLoadPercentReq, GASLoadPercentResp> waitForResp = new WaitForResp<GASLoadPercentReq, GASLoadPercentResp>(req);
                waitForResp.showError = false;
                sendPercent += 10;
            }
        }

        public override void Quit()
        {
            // 停止游戏 完成所有模块的停止操作
            GamePlayManager.instance.StopGame(true);

            // Undoes ShowGameObjects: restores the normal frame rate and the mouse effect.
            Application.targetFrameRate = Const.FrameRate;

            CameraManager.instance.ShowMouseEffect();
            
            AnimationManager.instance.RemoveAllDances();
            RalsavoSceneManager.instance.ShowGameScene();
            RalsavoSceneManager.instance.RemoveHiddenScene();
            RalsavoSceneManager.instance.RemoveShowTimeScene();
            StageManager.instance.RemoveAllPlayers();
            
            // Shows again the system message panel that ShowTimeHandler may have hidden.
            UIManager.instance.ShowUI(UIPath.SystemMessagePanel);
          
            
            // Music-box control and the UI asset refresh run after the base quit.
            base.Quit();
            MusicBoxManager.instance.TakeOverControl(false);

            RoleManager.instance.UpdateAssetToUI();
        }

        
    }
}
