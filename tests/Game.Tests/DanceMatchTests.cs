using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The dance match's job from a room entered through the hall: the owner's start brings the server
/// stand-in's match notices, the mode's core runs on the song's clock, judges the player's keys and
/// commits each round itself.
/// </summary>
public class DanceMatchTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>Starts a game of the play type (ClickStart) and waits for the play type's panel.</summary>
    internal static GameObject StartMatch(ZoneListener server, PlayType playType, string panel, string account = "dancer", GamePlayMode mode = GamePlayMode.Normal)
    {
        ClickStart(server, playType, account, mode);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.GamePlay && !GameManager.instance.statePending));
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(panel) != null && AudioManager.instance.IsBGPlaying()));
        return UIManager.instance.GetExistPanel(panel);
    }

    /// <summary>
    /// Enters a room, chooses the play type, its song and the match mode in the room's settings panel and clicks the
    /// waiting room's start button.
    /// </summary>
    internal static void ClickStart(ZoneListener server, PlayType playType, string account, GamePlayMode mode = GamePlayMode.Normal)
    {
        LobbyTests.EnterWorldMap(account);
        LobbyTests.CreateRoom(server, "Floor");
        EngineLoop.Run(0.5f);
        GameObject room = UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel);
        LobbyTests.Click(room, "root/RightBottom/RoomSettingBtn");
        GameObject settings = null;
        Assert.True(ZoneListener.Pump(() => (settings = UIManager.instance.GetExistPanel(UIPath.WaitringRoomChangePanel)) != null));
        EngineLoop.Run(0.5f);
        // The music sheet holds one song of each play type these matches play.
        LobbyTests.Click(settings, "root/List/PlayTypeSelect/Grid/type_" + WaitingRoomManager.instance.modeshowList.IndexOf(playType));
        GameObject song = settings.transform.Find("root/List/MusicSelect/GameObject/MusicScrollView/Grid/song_0").gameObject;
        Assert.True(song.activeSelf);
        UICamera.SimulateClick(song);
        LobbyTests.Click(settings, "root/List/ModeSelect/Grid/mode_" + WaitingRoomManager.instance.allPlayModes.IndexOf(mode));
        LobbyTests.Click(settings, "root/btnAnchors/ButtomBtn/ComfirmBtn");
        EngineLoop.Run(0.5f);
        UICamera.SimulateClick(room.GetComponent<WaitingRoomPanel>().StartBtn.gameObject);
    }

    /// <summary>Runs frames until the song's clock reaches ms, less a frame.</summary>
    private static void WaitForMusic(float ms)
    {
        float frame = EngineLoop.FrameTime;
        Assert.True(PumpAtNetworkPace(() => MusicTime.time * 1000 >= ms - frame * 1000));
    }

    /// <summary>
    /// Runs frames until done(). In the game a round's commit is answered long before the next round's; here frames
    /// can outrun the socket threads, so the clock stands still while a commit waits for its answer (the mode sends
    /// no commit while the last one waits).
    /// </summary>
    internal static bool PumpAtNetworkPace(Func<bool> done)
    {
        float frame = EngineLoop.FrameTime;
        try
        {
            return ZoneListener.Pump(() =>
            {
                EngineLoop.FrameTime = NetworkManager.instance.WaittingForReq((int)MSGID_GAMESERVER.MSGID_CGAS_REQ_COMMITOPERATION) ? 0f : frame;
                return done();
            });
        }
        finally
        {
            EngineLoop.FrameTime = frame;
        }
    }

    /// <summary>Waits for the core's commit of that round.</summary>
    internal static GASCommitOperationReq Commit(ZoneListener server, uint round)
    {
        GASCommitOperationReq commit = null;
        Assert.True(ZoneListener.Pump(() => (commit = server.Frame<GASCommitOperationReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_COMMITOPERATION)) != null && commit.nRoundIndex == round));
        return commit;
    }

    /// <summary>Flips the first of the post-match cards, closes them and waits for the result screen.</summary>
    internal static GameResultPanel FlipToTheResult(TurnAroundCardPanel cards)
    {
        EngineLoop.Run(0.5f);
        UICamera.SimulateClick(cards.cards[0].gameObject);
        EngineLoop.Run(2f);
        UICamera.SimulateClick(cards.OKButton.gameObject);
        GameResultPanel result = null;
        Assert.True(ZoneListener.Pump(() => (result = UIManager.instance.GetPanelComp<GameResultPanel>("UI/GameResultPanel", false)) != null));
        EngineLoop.Run(0.5f);
        return result;
    }

    [Fact]
    public void LwRoundsArePlayedOnTheSongsClockAndCommittedByTheCore()
    {
        GameObject panel = StartMatch(server, PlayType.LW, UIPath.LwBelroraPanel, "lwdancer");
        Assert.IsType<NormalModeControl>(GamePlayManager.instance.modeControl);
        Assert.Equal(100u, server.Frame<GASLoadPercentReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_LOADPERCENT).nPercent);
        Assert.Equal(14f, AudioManager.instance.m_Bg.clip.length);

        // 120 bpm: a half round lasts 2 s, its perfect moment 1.85 s in; the first pair (0 s to 4 s) is the opening.
        // Round 1: both halves tapped and beaten on time; round 2's halves are let go.
        for (int half = 1; half <= 2; half++)
        {
            WaitForMusic(2000 * (half + 1) + 100);
            // The keys are tapped in their order: each tap makes the next one available.
            LwKey key;
            while ((key = Array.Find(panel.GetComponent<LwBelroraPanel>().m_KeyContainer.GetComponentsInChildren<LwKey>(), k => k.available)) != null)
            {
                UICamera.SimulateClick(key.gameObject);
            }
            WaitForMusic(2000 * (half + 1) + 1850);
            Input.Press(KeyCode.Space);
        }
        GASCommitOperationReq commit = Commit(server, 1);
        Assert.Equal(RoleManager.instance.RoleId, commit.nRoleID);
        Assert.All(commit.arrKeyCommit, k => Assert.NotEqual((int)KeyInfo.enmKeyInfo_Miss, k.nKeyInfo & (int)KeyInfo.enmKeyInfo_AccuracyMask));
        Assert.Equal(2, commit.arrKeyCommit.FindAll(k => (k.nKeyInfo & (int)KeyInfo.enmKeyInfo_ValueMask) == (int)KeyInfo.eFlip_4).Count);
        Assert.True(ZoneListener.Pump(() => ((NormalModeControl)GamePlayManager.instance.modeControl).myScore == commit.arrKeyCommit.Count));

        commit = Commit(server, 2);
        Assert.All(commit.arrKeyCommit, k => Assert.Equal((int)KeyInfo.enmKeyInfo_Miss, k.nKeyInfo & (int)KeyInfo.enmKeyInfo_AccuracyMask));
        Assert.True(ZoneListener.Pump(() => server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND) != null));
    }

    [Fact]
    public void NewAuRoundsArePlayedOnTheSongsClockAndCommittedByTheCore()
    {
        GameObject panel = StartMatch(server, PlayType.AuNew, AuNewBelroraPanel.ms_PanelName, "audancer");
        int combo = 0;
        GamePlayManager.instance.ComboChange += c => combo = c;

        // 120 bpm: a round lasts 4 s (its arrows are taken in the first 2 s), its beat is due 1.5 s
        // in; the song's rounds start after the opening one, at 4 s. Round 1 is beaten on time,
        // round 2 not at all.
        WaitForMusic(4000 + 1500);
        UICamera.SimulateClick(panel.GetComponent<AuNewBelroraPanel>().beat);
        // The panel takes the perfect beat through: the combo follows it and the buttons are put away.
        Assert.Equal(1, combo);
        Assert.False(panel.GetComponent<AuNewBelroraPanel>().btns.activeSelf);
        GASCommitOperationReq commit = Commit(server, 0);
        KeyCommit beat = commit.arrKeyCommit[commit.arrKeyCommit.Count - 1];
        Assert.Equal((int)KeyInfo.Edge, beat.nKeyInfo & (int)KeyInfo.enmKeyInfo_ValueMask);
        Assert.NotEqual(0, beat.nKeyInfo & (int)KeyInfo.enmKeyInfo_AccuracyMask);
        Assert.NotEqual((int)KeyInfo.enmKeyInfo_Miss, beat.nKeyInfo & (int)KeyInfo.enmKeyInfo_AccuracyMask);

        commit = Commit(server, 1);
        // Not beaten: the round's beat goes back without a judgement.
        Assert.Equal(0, commit.arrKeyCommit[commit.arrKeyCommit.Count - 1].nKeyInfo & (int)KeyInfo.enmKeyInfo_AccuracyMask);
        Assert.True(ZoneListener.Pump(() => server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND) != null));
    }

    [Fact]
    public void NewAuBeatALittleEarlyIsPerfectOnTheSongsClock()
    {
        GameObject panel = StartMatch(server, PlayType.AuNew, AuNewBelroraPanel.ms_PanelName, "earlybeater");
        int combo = 0;
        GamePlayManager.instance.ComboChange += c => combo = c;

        // Round 1's beat is due at 5.5 s on the song's clock, however late the first frame past the clock's start
        // came: beaten 50 to 85 ms early, inside the perfect window (100 ms), it is perfect.
        WaitForMusic(4000 + 1500 - 50);
        UICamera.SimulateClick(panel.GetComponent<AuNewBelroraPanel>().beat);
        Assert.Equal(1, combo);
    }

    [Fact]
    public void DjKeysPressedInTheirSlotsAreJudgedByTheKeysAndCommittedByTheCore()
    {
        GameObject panel = StartMatch(server, PlayType.DJ, "UI/DJBelroraPanel", "djdancer");
        // Round 1's keys reach their slot's hit point 0.4 s after their hit time (the core's
        // lead); the first three are pressed in their slot then, the last is let go.
        List<KeyGoal> keys = server.Frame<GASStartLoadingNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTLOADING).arrRoundGoal[0].arrKeyList;
        for (int k = 0; k < 3; k++)
        {
            WaitForMusic(keys[k].arrOption[2] + 400);
            UICamera.SimulateClick(panel.transform.Find("slot_" + (keys[k].nKeyInfo - 1)).gameObject);
        }
        GASCommitOperationReq commit = Commit(server, 1);
        Assert.Equal(4, commit.arrKeyCommit.Count);
        Assert.Equal(3, commit.arrKeyCommit.FindAll(k => (k.nKeyInfo & (int)KeyInfo.enmKeyInfo_AccuracyMask) == (int)KeyInfo.enmKeyInfo_Perfect).Count);
        Assert.Equal((int)KeyInfo.enmKeyInfo_Miss | keys[3].nKeyInfo, commit.arrKeyCommit[3].nKeyInfo);
        Assert.True(ZoneListener.Pump(() => ((NormalModeControl)GamePlayManager.instance.modeControl).myScore == 3));
    }

    [Fact]
    public void TeamMatchChosenInTheRoomShowsMyRowAndMyTeamsScore()
    {
        GameObject panel = StartMatch(server, PlayType.DJ, "UI/DJBelroraPanel", "teamdancer", GamePlayMode.Team);
        Assert.IsType<TeamModeControl>(GamePlayManager.instance.modeControl);
        TeamGamePlayPanel team = UIManager.instance.GetPanelComp<TeamGamePlayPanel>("UI/TeamGamePlayPanel", false);
        // My team (red, the room's first player's) is the start's: my row is placed in it at load.
        Assert.Equal(RoleManager.instance.myPlayerData.publicInfo.Nick, team.redScoreList.transform.Find("row_0/RoleName").GetComponent<UILabel>().text);

        // One key hit: the server's round end puts my score in my team.
        KeyGoal key = server.Frame<GASStartLoadingNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTLOADING).arrRoundGoal[0].arrKeyList[0];
        WaitForMusic(key.arrOption[2] + 400);
        UICamera.SimulateClick(panel.transform.Find("slot_" + (key.nKeyInfo - 1)).gameObject);
        Commit(server, 1);
        Assert.True(ZoneListener.Pump(() => team.redScore.Score == 1));
    }

    /// <summary>
    /// The owner, another client, makes an LW room of his name; I join it from the hall's list; the owner starts: I load the
    /// match too; it plays once both have loaded.
    /// </summary>
    private GameServer.Session GuestInTheOwnersMatch(string owners, string mine, List<byte[]> heard)
    {
        GameServer.Session owner = ZoneListener.OtherPlayer(owners, heard);
        ZoneListener.Send(owner, (ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_ENTERCHANNEL, new COSEnterChannelReq { realm = RealmType.RT_Free });
        ZoneListener.Send(owner, (ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROOM, new COSCreateRoomReq { szRoomName = owners, roomtype = RoomType.Game });
        ZoneListener.Send(owner, (ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_SETROOMPARAM, new GASSetRoomParamReq { arrParamType = { ParamType.enmParamType_Music, ParamType.enmParamType_GamePlay }, arrParams = { 1, (int)GamePlay.enmGamePlay_LW } });
        LobbyTests.EnterWorldMap(mine);
        Transform grid = LobbyTests.OpenHall().transform.Find("HallBox/RoomList/RoomGrid");
        UILabel row = null;
        Assert.True(ZoneListener.Pump(() => (row = Array.Find(grid.GetComponentsInChildren<UILabel>(), l => l.name == "RoomName" && l.text == owners)) != null));
        UICamera.SimulateClick(row.transform.parent.parent.gameObject);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WaitingRoom && !GameManager.instance.statePending));

        ZoneListener.Send(owner, (ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_START, new GASStartReq { nRoleID = owner.RoleId });
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.GamePlay && !GameManager.instance.statePending && UIManager.instance.GetExistPanel(UIPath.LwBelroraPanel) != null));
        Assert.Equal(2, server.Frame<GASStartLoadingNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTLOADING).stMatchStartInfo.arrRoleMatchStatus.Count);
        Assert.True(ZoneListener.Pump(() => server.Frame<GASLoadPercentReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_LOADPERCENT) != null));
        Assert.Null(server.Frame<GASStartPlayNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTPLAY));
        ZoneListener.Send(owner, (ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_LOADPERCENT, new GASLoadPercentReq { nPercent = 100 });
        Assert.True(ZoneListener.Pump(() => AudioManager.instance.IsBGPlaying()));
        // Both dance on my stage.
        Assert.NotNull(StageManager.instance.GetPlayer(owner.RoleId));
        Assert.NotNull(StageManager.instance.MyPlayer);
        return owner;
    }

    [Fact]
    public void GuestInTheOwnersRoomPlaysTheOwnersStartThroughToHisResultAndBackToTheRoom()
    {
        List<byte[]> heard = new List<byte[]>();
        GameServer.Session owner = GuestInTheOwnersMatch("duetowner", "duetguest", heard);

        // I let my keys go; the owner hits one key a round. Each round ends once both have committed it.
        for (uint round = 0; round <= 2; round++)
        {
            Commit(server, round);
            GASCommitOperationReq his = new GASCommitOperationReq { nRoleID = owner.RoleId, nRoundIndex = round };
            if (round > 0)
            {
                his.arrKeyCommit.Add(new KeyCommit { nKeyInfo = (int)(KeyInfo.enmKeyInfo_Perfect | KeyInfo.eFlip_1) });
            }
            ZoneListener.Send(owner, (ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_COMMITOPERATION, his);
            Assert.True(ZoneListener.Pump(() => server.Frame<GASRoundEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_ROUNDEND)?.stRoundEndInfo.arrRoundResult.Exists(r => r.nRoundIndex == round && r.nRoleID == owner.RoleId) == true));
        }

        // My client keeps the owner's score too.
        Assert.True(ZoneListener.Pump(() => ((NormalModeControl)GamePlayManager.instance.modeControl).GetScore(owner.RoleId).score == 2));

        // The match ends for both; my result is my own (second, behind the owner), then I am back in his room.
        TurnAroundCardPanel cards = null;
        Assert.True(ZoneListener.Pump(() => (cards = UIManager.instance.GetPanelComp<TurnAroundCardPanel>(UIPath.TurnAroundCardPanel, false)) != null));
        Assert.Equal(2, ZoneListener.Frame<GASMatchEndNoti>(heard, (ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND).stMatchEndInfo.arrBalanceResult.Count);
        GameResultPanel result = FlipToTheResult(cards);
        Assert.Equal("2", result.RankLabel.text);
        Assert.Equal("0", result.ScoreLabel.text);
        LobbyTests.Click(result.gameObject, "OKButton");
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WaitingRoom && !GameManager.instance.statePending && UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel) != null));
        Assert.Equal(new[] { owner.RoleId, RoleManager.instance.RoleId }, WaitingRoomManager.instance.roomInfo.nRoomPlayers.ConvertAll(d => d.player.roleKey.roleId));
    }

    [Fact]
    public void GuestWhoQuitsGoesBackToTheRoomAndTheOwnerPlaysTheMatchToItsEndAlone()
    {
        List<byte[]> heard = new List<byte[]>();
        GameServer.Session owner = GuestInTheOwnersMatch("soloowner", "quitguest", heard);
        LobbyTests.Click(UIManager.instance.GetExistPanel("UI/GamePlayPanel"), "QuitBth");
        GameObject box = null;
        Assert.True(ZoneListener.Pump(() => (box = GameObject.Find("UIRoot/MessageBoxPanel")) != null && box.activeInHierarchy));
        EngineLoop.Run(0.5f);
        LobbyTests.Click(box, "OKBtn");
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WaitingRoom && !GameManager.instance.statePending && UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel) != null));

        // The owner's rounds end on his commits alone, and the match with them.
        for (uint round = 0; round <= 2; round++)
        {
            GASCommitOperationReq his = new GASCommitOperationReq { nRoleID = owner.RoleId, nRoundIndex = round };
            if (round > 0)
            {
                his.arrKeyCommit.Add(new KeyCommit { nKeyInfo = (int)(KeyInfo.enmKeyInfo_Perfect | KeyInfo.eFlip_1) });
            }
            ZoneListener.Send(owner, (ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_COMMITOPERATION, his);
        }
        GASMatchEndNoti end = null;
        Assert.True(ZoneListener.Pump(() => (end = ZoneListener.Frame<GASMatchEndNoti>(heard, (ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND)) != null));
        Assert.Equal(new[] { owner.RoleId }, end.stMatchEndInfo.arrBalanceResult.ConvertAll(b => b.nRoleID));
        Assert.Null(server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND));
    }

    [Fact]
    public void MatchEndsWithTheCardFlipAndTheResultScreenThenTheRoom()
    {
        // No key is played: the song's rounds go by missed and the server ends the match.
        StartMatch(server, PlayType.LW, UIPath.LwBelroraPanel, "finisher");
        TurnAroundCardPanel cards = null;
        Assert.True(ZoneListener.Pump(() => (cards = UIManager.instance.GetPanelComp<TurnAroundCardPanel>(UIPath.TurnAroundCardPanel, false)) != null));
        GASMatchEndNoti end = server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND);
        EngineLoop.Run(0.5f);

        // The flipped card shows the item won (the first of the server's cards).
        UICamera.SimulateClick(cards.cards[1].gameObject);
        EngineLoop.Run(2f);
        Assert.Equal(Singleton<ItemReader>.instance.GetItem((uint)end.arrFlopItem[0].nItemID).Name, cards.cards[1].transform.Find("ItemNameLabel").GetComponent<UILabel>().text);
        UICamera.SimulateClick(cards.OKButton.gameObject);
        GameResultPanel result = null;
        Assert.True(ZoneListener.Pump(() => (result = UIManager.instance.GetPanelComp<GameResultPanel>("UI/GameResultPanel", false)) != null));
        EngineLoop.Run(0.5f);
        Assert.Equal(end.stMatchEndInfo.arrBalanceResult[0].nKeyMiss.ToString(), result.MissLabel.text);
        Assert.NotEqual("0", result.MissLabel.text);

        LobbyTests.Click(result.gameObject, "OKButton");
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WaitingRoom && !GameManager.instance.statePending && UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel) != null));
        Assert.Null(UIManager.instance.GetExistPanel(UIPath.LwBelroraPanel));

        // Back on the world map, the card won is in the bag.
        EngineLoop.Run(0.5f);
        LobbyTests.Click(UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel), "BackBtn");
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").BagBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(end.arrFlopItem[0].nItemID) == 1));
    }

    [Fact]
    public void QuitConfirmedInTheMatchEndsItForMeAndGoesBackToTheRoom()
    {
        StartMatch(server, PlayType.LW, UIPath.LwBelroraPanel, "quitter");
        LobbyTests.Click(UIManager.instance.GetExistPanel("UI/GamePlayPanel"), "QuitBth");
        GameObject box = null;
        Assert.True(ZoneListener.Pump(() => (box = GameObject.Find("UIRoot/MessageBoxPanel")) != null && box.activeInHierarchy));
        EngineLoop.Run(0.5f);
        LobbyTests.Click(box, "OKBtn");
        Assert.True(ZoneListener.Pump(() => server.Frame<GASExitGameReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_EXITGAME) != null));
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WaitingRoom && !GameManager.instance.statePending && UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel) != null));
        Assert.Null(server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND));
    }
}
