using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The game centre's arena and ranked dance battle from the world map: the task's go button (DailyActiveItem,
/// DailyGotoPanel 11 and 10) opens ArenaPanel or ThanDancePanel on the server stand-in's ranking or battle
/// records; a challenge, or a battle matched with another player, plays a match through the game's match flow
/// to its result.
/// </summary>
public class ArenaTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>The task button, then the tasks' rows: each one's prize is taken if it waits, then the last one's go button opens the panel.</summary>
    private static T OpenFromTaskRow<T>(ZoneListener server, string path, params (string name, int id)[] rows) where T : Component
    {
        UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").TaskBtn.gameObject);
        DailyActivePanel tasks = null;
        Assert.True(ZoneListener.Pump(() => (tasks = UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel)) != null));
        foreach ((string name, int id) in rows)
        {
            Assert.True(ZoneListener.Pump(() => TaskTests.MainTaskRow(tasks, name) != null));
            if (MissionProxy.instance.GetMainTaskState(id) == 1)
            {
                UICamera.SimulateClick(TaskTests.MainTaskRow(tasks, name).transform.Find("getBtn").gameObject);
                Assert.True(ZoneListener.Pump(() => MissionProxy.instance.GetMainTaskState(id) == (int)TaskState.TASK_STATE_DONE));
            }
        }
        UICamera.SimulateClick(TaskTests.MainTaskRow(tasks, rows[rows.Length - 1].name).transform.Find("getBtn").gameObject);
        T panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<T>(path)) != null));
        return panel;
    }

    /// <summary>The arena opens at level 2 (openModule sheet): the first main task's prize, its experience, comes first.</summary>
    private static ArenaPanel OpenArena(ZoneListener server)
    {
        ArenaPanel arena = OpenFromTaskRow<ArenaPanel>(server, UIPath.ArenaPanel, ("Your tasks", 20100001), ("The arena", 20400001));
        Assert.True(ZoneListener.Pump(() => arena.transform.Find("MyRankLabel").GetComponent<UILabel>().text != string.Empty));
        EngineLoop.Run(0.5f);
        return arena;
    }

    /// <summary>The shown row of that rank.</summary>
    private static Transform RankRow(ArenaPanel arena, int rank)
    {
        foreach (Transform row in arena.wrap.transform)
        {
            UILabel label = row.Find("RankLabel").GetComponent<UILabel>();
            UISprite sprite = row.Find("RankSprite").GetComponent<UISprite>();
            if (row.gameObject.activeSelf && (label.gameObject.activeSelf ? label.text == rank.ToString() : sprite.spriteName == "rank" + rank))
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>Taps the LW keys of each half round when they show and beats on time, as LwRoundsArePlayedOnTheSongsClockAndCommittedByTheCore does.</summary>
    private static void PlayEveryKey(GameObject panel, int halves)
    {
        for (int half = 1; half <= halves; half++)
        {
            Assert.True(ZoneListener.Pump(() => MusicTime.time * 1000 >= 2000 * (half + 1) + 100 - EngineLoop.FrameTime * 1000));
            LwKey key;
            while ((key = Array.Find(panel.GetComponent<LwBelroraPanel>().m_KeyContainer.GetComponentsInChildren<LwKey>(), k => k.available)) != null)
            {
                UICamera.SimulateClick(key.gameObject);
            }
            Assert.True(ZoneListener.Pump(() => MusicTime.time * 1000 >= 2000 * (half + 1) + 1850 - EngineLoop.FrameTime * 1000));
            Input.Press(KeyCode.Space);
        }
    }

    [Fact]
    public void ArenaTaskOpensTheArenaWhereAChallengeWonInItsMatchTakesTheRankAbove()
    {
        Assert.True(server.EnterWorldMap("challenger"));
        ArenaPanel arena = OpenArena(server);
        int myRank = int.Parse(arena.transform.Find("MyRankLabel").GetComponent<UILabel>().text);
        Assert.Equal("5", arena.ResidualLabel.text);
        Transform above = RankRow(arena, myRank - 1);
        Assert.True(above.Find("StartBtn").gameObject.activeSelf);
        Assert.False(RankRow(arena, myRank).Find("StartBtn").gameObject.activeSelf);

        // The challenge starts the match; every key played on time beats any score the opponent is given.
        UICamera.SimulateClick(above.Find("StartBtn").gameObject);
        GameObject panel = null;
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.GamePlay && (panel = UIManager.instance.GetExistPanel(UIPath.LwBelroraPanel)) != null && AudioManager.instance.IsBGPlaying()));
        PlayEveryKey(panel, 4);
        TurnAroundCardPanel cards = null;
        Assert.True(ZoneListener.Pump(() => (cards = UIManager.instance.GetPanelComp<TurnAroundCardPanel>(UIPath.TurnAroundCardPanel, false)) != null));
        BalanceResult mine = server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND).stMatchEndInfo.arrBalanceResult[0];
        Assert.Equal(mine.nKeyCount, mine.nScore);
        GameResultPanel result = DanceMatchTests.FlipToTheResult(cards);
        Assert.Equal(mine.nScore.ToString(), result.ScoreLabel.text);
        LobbyTests.Click(result.gameObject, "OKButton");
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
        EngineLoop.Run(0.5f);

        // Back in the arena: the won rank is mine, a challenge is spent and the day's victory is counted.
        arena = OpenArena(server);
        Assert.Equal((myRank - 1).ToString(), arena.transform.Find("MyRankLabel").GetComponent<UILabel>().text);
        Assert.Equal("4", arena.ResidualLabel.text);
        Assert.Equal("1", arena.TodayVictoryCountLabel.text);
        Assert.True(arena.RankChangeView.activeSelf);
        Assert.Equal((myRank - 1).ToString(), arena.MyRankGo.transform.Find("RankLabel").GetComponent<UILabel>().text);

        // The challenge started the cool-down; its clear button asks, and the server takes its price in money, which a new role lacks: it is refused.
        GameObject coolDown = arena.CDTimeLabel.transform.parent.gameObject;
        Assert.True(coolDown.activeSelf);
        UICamera.SimulateClick(coolDown.transform.Find("ClearCDTimeBtn").gameObject);
        MessageBoxPanel box = null;
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
        UICamera.SimulateClick(box.transform.Find("OKBtn").gameObject);
        Assert.True(ZoneListener.Pump(() => server.Frame<SGSArenaResp>((ushort)MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_ARENA).opt == 64 && !NetworkManager.instance.WaittingForReq((ushort)MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_ARENA)));
        Assert.Equal(-1, server.Frame<SGSArenaResp>((ushort)MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_ARENA).nErrorCode);

        // The day's victory opens the first chest; its prize is taken through the confirm dialog, once, into the bag.
        int hair = Singleton<ItemProxy>.instance.GetItemCountByItemID(2001);
        GameObject chest = arena.TreasureBox.Find("TreasureTemp(Clone)").gameObject;
        Assert.True(chest.GetComponent<TweenRotation>().enabled);
        UICamera.SimulateClick(chest);
        DailyActiveConfirmPanel confirm = null;
        Assert.True(ZoneListener.Pump(() => (confirm = UIManager.instance.GetPanelComp<DailyActiveConfirmPanel>(UIPath.DailyActiveConfirmPanel)) != null));
        EngineLoop.Run(0.5f);
        UICamera.SimulateClick(confirm.m_Ok);
        Assert.True(ZoneListener.Pump(() => chest.transform.Find("gou").gameObject.activeSelf && !chest.GetComponent<TweenRotation>().enabled));
        Assert.Equal(0, server.Frame<SGSArenaResp>((ushort)MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_ARENA).nErrorCode);
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").BagBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(2001) == hair + 1));
    }

    [Fact]
    public void ArenaRowsOpenTheDancersAttributes()
    {
        Assert.True(server.EnterWorldMap("sizer"));
        ArenaPanel arena = OpenArena(server);
        // My own row: my role's public info, asked of the server (level 2 from the first main task's experience).
        UICamera.SimulateClick(RankRow(arena, int.Parse(arena.transform.Find("MyRankLabel").GetComponent<UILabel>().text)).gameObject);
        RoleAttrInfoPanel attributes = null;
        Assert.True(ZoneListener.Pump(() => (attributes = UIManager.instance.GetPanelComp<RoleAttrInfoPanel>(UIPath.RoleAttrInfoPanel)) != null && attributes.RoleNameLabe.text == RoleManager.instance.myPlayerData.publicInfo.Nick));
        Assert.Equal("LV.2", attributes.LevelLabel.text);
    }

    [Fact]
    public void DanceBattleStartIsMatchedWithTheWaitingPlayerAndTheWonBattleIsRecordedAndRanked()
    {
        List<byte[]> heard = new List<byte[]>();
        GameServer.Session other = ZoneListener.OtherPlayer("queuer", heard);
        ZoneListener.Send(other, (ushort)MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_GAMESTART, new SGSGameStartReq());
        Assert.True(server.EnterWorldMap("battler"));
        ThanDancePanel battle = OpenFromTaskRow<ThanDancePanel>(server, UIPath.ThanDancePanel, ("The dance battle", 20400002));
        Assert.True(ZoneListener.Pump(() => battle.PKCountLabel.text == "0"));
        Assert.Equal(Singleton<StringTableReader>.instance.GetItem("ThanDanceGameTime", DateTimeUtils.TimeFormat((int)new DateTimeOffset(DateTime.UtcNow.Date.AddDays(1)).ToUnixTimeSeconds(), "yyyy-MM-dd HH:mm")), battle.GameInfoLabel.text);

        // The start is matched with the waiting player: a PK match of both. He lets his keys go; I play mine.
        UICamera.SimulateClick(battle.StartBtn.gameObject);
        GameObject panel = null;
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.GamePlay && (panel = UIManager.instance.GetExistPanel(UIPath.LwBelroraPanel)) != null));
        Assert.Equal(GameMode.enmGameMode_PK, server.Frame<GASStartLoadingNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTLOADING).gameMode);
        ZoneListener.Send(other, (ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_LOADPERCENT, new GASLoadPercentReq { nPercent = 100 });
        Assert.True(ZoneListener.Pump(() => AudioManager.instance.IsBGPlaying()));
        for (uint round = 0; round <= 2; round++)
        {
            ZoneListener.Send(other, (ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_COMMITOPERATION, new GASCommitOperationReq { nRoleID = other.RoleId, nRoundIndex = round, arrKeyCommit = { new KeyCommit { nKeyInfo = (int)(KeyInfo.enmKeyInfo_Miss | KeyInfo.eFlip_1) } } });
        }
        PlayEveryKey(panel, 4);
        TurnAroundCardPanel cards = null;
        Assert.True(ZoneListener.Pump(() => (cards = UIManager.instance.GetPanelComp<TurnAroundCardPanel>(UIPath.TurnAroundCardPanel, false)) != null));
        Assert.Equal("1", DanceMatchTests.FlipToTheResult(cards).RankLabel.text);
        LobbyTests.Click(UIManager.instance.GetExistPanel("UI/GameResultPanel"), "OKButton");
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
        EngineLoop.Run(0.5f);

        // Back at the battle: my win, the battle's report and the last opponent.
        battle = OpenFromTaskRow<ThanDancePanel>(server, UIPath.ThanDancePanel, ("The dance battle", 20400002));
        Assert.True(ZoneListener.Pump(() => battle.transform.Find("LastRecord/Info/LastRecordRoleNaleLabel").GetComponent<UILabel>().text == "queuer"));
        Assert.Equal("1", battle.WinCountLabel.text);
        Assert.Equal("1", battle.WinStreakCountLabel.text);
        Assert.Equal(Singleton<StringTableReader>.instance.GetItem("Win"), battle.transform.Find("LastRecord/LastResultLabel").GetComponent<UILabel>().text);
        string me = RoleManager.instance.myPlayerData.publicInfo.Nick;
        Assert.True(ZoneListener.Pump(() => battle.reportLabel.text.StartsWith(me + " beat queuer")));

        // The rank button: the battle's ranking (of every role that battled in the run) lists the two by dance score, the winner above, and my place.
        UICamera.SimulateClick(battle.RankBtn.gameObject);
        RankTheDancePanel ranking = null;
        Func<List<string>> rows = () => new List<string>(Array.ConvertAll(Array.FindAll(ranking.GetComponentsInChildren<RankTheDanceItem>(), r => r.name == "cellPrefab(Clone)"), r => r.transform.Find("RoleName").GetComponent<UILabel>().text + ": " + r.transform.Find("RankValue").GetComponent<UILabel>().text));
        Assert.True(ZoneListener.Pump(() => (ranking = UIManager.instance.GetPanelComp<RankTheDancePanel>(UIPath.RankTheDancePanel)) != null && rows().Contains("queuer: 0 won, 1 lost")));
        Assert.InRange(rows().IndexOf(me + ": 1 won, 0 lost"), 0, rows().IndexOf("queuer: 0 won, 1 lost") - 1);
        Assert.True(ZoneListener.Pump(() => ranking.transform.Find("MyTheDanceRank/RoleName").GetComponent<UILabel>().text == me));
        Assert.Equal("1 won, 0 lost", ranking.transform.Find("MyTheDanceRank/RankValue").GetComponent<UILabel>().text);
    }
}
