using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The arena's job from the world map: the arena task's go button (DailyActiveItem, DailyGotoPanel 11) opens
/// ArenaPanel on the server stand-in's ranking; a challenge of the dancer ranked above plays a match through the
/// game's match flow to its result.
/// </summary>
public class ArenaTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>The task button, then the arena task's row: its prize is taken first if it waits, then its go button.</summary>
    private static ArenaPanel OpenArena(ZoneListener server)
    {
        UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").TaskBtn.gameObject);
        DailyActivePanel tasks = null;
        Assert.True(ZoneListener.Pump(() => (tasks = UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel)) != null));
        Transform grid = tasks.transform.Find("mainTask/list/grid");
        Func<DailyActiveItem> row = () => Array.Find(grid.GetComponentsInChildren<DailyActiveItem>(), r => r.gameObject.activeSelf && r.transform.Find("name").GetComponent<UILabel>().text == "The arena");
        Assert.True(ZoneListener.Pump(() => row() != null));
        if (MissionProxy.instance.GetMainTaskState(20400001) == 1)
        {
            UICamera.SimulateClick(row().transform.Find("getBtn").gameObject);
            Assert.True(ZoneListener.Pump(() => MissionProxy.instance.GetMainTaskState(20400001) == (int)TaskState.TASK_STATE_DONE));
        }
        UICamera.SimulateClick(row().transform.Find("getBtn").gameObject);
        ArenaPanel arena = null;
        Assert.True(ZoneListener.Pump(() => (arena = UIManager.instance.GetPanelComp<ArenaPanel>(UIPath.ArenaPanel)) != null && arena.transform.Find("MyRankLabel").GetComponent<UILabel>().text != string.Empty));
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
            Assert.True(ZoneListener.Pump(() => MusicTime.time * 1000 >= 2000 * half + 100 - EngineLoop.FrameTime * 1000));
            LwKey key;
            while ((key = Array.Find(panel.GetComponent<LwBelroraPanel>().m_KeyContainer.GetComponentsInChildren<LwKey>(), k => k.available)) != null)
            {
                UICamera.SimulateClick(key.gameObject);
            }
            Assert.True(ZoneListener.Pump(() => MusicTime.time * 1000 >= 2000 * half + 1850 - EngineLoop.FrameTime * 1000));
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
    }
}
