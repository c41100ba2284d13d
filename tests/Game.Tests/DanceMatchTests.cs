using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The dance match's job from a room entered through the hall: the server's start of the room's game
/// takes the client into the match with the mode's managers running, and the round's result goes back.
/// </summary>
public class DanceMatchTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void RoomGameStartedByTheServerIsPlayedAndItsRoundCommitted()
    {
        LobbyTests.EnterWorldMap("dancer");
        LobbyTests.CreateRoom(server, "Floor");

        var round = new RoundGoal();
        round.arrKeyList.Add(new KeyGoal { nKeyInfo = (int)KeyInfo.eFlip_1, beatType = BeatType.EKeyType });
        var start = new GASStartLoadingNoti { gamePlay = GamePlay.enmGamePlay_LW, gameMode = GameMode.enmGameMode_Normal, nMusicID = 71001, nSceneID = 1 };
        start.arrRoundGoal.Add(round);
        server.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTLOADING, start);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.GamePlay && !GameManager.instance.statePending));
        Assert.IsType<NormalModeControl>(GamePlayManager.instance.modeControl);
        Assert.Same(LwBelroraManager.instance, GamePlayManager.instance.gamePlayContrl);
        Assert.True(ZoneListener.Pump(() => server.Frame<GASLoadPercentReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_LOADPERCENT) != null));
        Assert.Equal(100u, server.Frame<GASLoadPercentReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_LOADPERCENT).nPercent);

        server.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTPLAY, new GASStartPlayNoti());
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.LwBelroraPanel) != null));
        // The round's end as the LW core reports it to its manager (the core's music clock doesn't run here).
        var key = new KeyResult { key = KeyInfo.eFlip_1, result = KeyInfo.KeyInfoPerfect, combo = 3 };
        LwBelroraManager.instance.SendKeysResultToServer(new RoundResult { index = 1, results = new[] { key } });
        Assert.True(ZoneListener.Pump(() => server.Frame<GASCommitOperationReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_COMMITOPERATION) != null));
        GASCommitOperationReq commit = server.Frame<GASCommitOperationReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_COMMITOPERATION);
        Assert.Equal(RoleManager.instance.RoleId, commit.nRoleID);
        Assert.Equal(1u, commit.nRoundIndex);
        Assert.Equal((int)key.combineKey, commit.arrKeyCommit[0].nKeyInfo);
        Assert.Equal(3, commit.arrKeyCommit[0].arrOption[0]);
    }
}
