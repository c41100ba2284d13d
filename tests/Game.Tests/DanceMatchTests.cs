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

    /// <summary>
    /// Enters a room whose settings are the play type and song (as the room settings send them) and
    /// starts its game with the waiting room's start button; waits for the play type's panel.
    /// </summary>
    internal static GameObject StartMatch(ZoneListener server, PlayType playType, int songId, string panel, string account = "dancer")
    {
        LobbyTests.EnterWorldMap(account);
        LobbyTests.CreateRoom(server, "Floor");
        WaitingRoomManager.instance.ChangeGameInfo(songId, 0, playType, SongDifficulty.Easy, GamePlayMode.Normal);
        EngineLoop.Run(0.5f);
        UICamera.SimulateClick(UIManager.instance.GetPanelComp<WaitingRoomPanel>(UIPath.WaitingRoomPanel, false).StartBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.GamePlay && !GameManager.instance.statePending));
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(panel) != null && AudioManager.instance.IsBGPlaying()));
        return UIManager.instance.GetExistPanel(panel);
    }

    /// <summary>Runs frames until the song's clock reaches ms, less a frame.</summary>
    private static void WaitForMusic(float ms)
    {
        Assert.True(ZoneListener.Pump(() => MusicTime.time * 1000 >= ms - EngineLoop.FrameTime * 1000));
    }

    /// <summary>Waits for the core's commit of that round.</summary>
    internal static GASCommitOperationReq Commit(ZoneListener server, uint round)
    {
        GASCommitOperationReq commit = null;
        Assert.True(ZoneListener.Pump(() => (commit = server.Frame<GASCommitOperationReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_COMMITOPERATION)) != null && commit.nRoundIndex == round));
        return commit;
    }

    [Fact]
    public void LwRoundsArePlayedOnTheSongsClockAndCommittedByTheCore()
    {
        GameObject panel = StartMatch(server, PlayType.LW, 71001, UIPath.LwBelroraPanel, "lwdancer");
        Assert.IsType<NormalModeControl>(GamePlayManager.instance.modeControl);
        Assert.Equal(100u, server.Frame<GASLoadPercentReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_LOADPERCENT).nPercent);
        Assert.Equal(14f, AudioManager.instance.m_Bg.clip.length);

        // 120 bpm: a half round lasts 2 s, its perfect moment 1.85 s in; the first pair is the opening.
        // Round 1: both halves tapped and beaten on time; round 2's halves are let go.
        for (int half = 1; half <= 2; half++)
        {
            WaitForMusic(2000 * half + 100);
            // The keys are tapped in their order: each tap makes the next one available.
            LwKey key;
            while ((key = Array.Find(panel.GetComponent<LwBelroraPanel>().m_KeyContainer.GetComponentsInChildren<LwKey>(), k => k.available)) != null)
            {
                UICamera.SimulateClick(key.gameObject);
            }
            WaitForMusic(2000 * half + 1850);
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
        GameObject panel = StartMatch(server, PlayType.AuNew, 61001, AuNewBelroraPanel.ms_PanelName, "audancer");

        // 120 bpm: a round lasts 4 s (its arrows are taken in the first 2 s), its beat is due 1.5 s
        // in; the song's rounds start after the opening one, at 4 s. Round 1 is beaten on time,
        // round 2 not at all.
        WaitForMusic(4000 + 1500);
        UICamera.SimulateClick(panel.GetComponent<AuNewBelroraPanel>().beat);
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
}
