using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The note modes' matches from a room entered through the hall: the server's start of the room's
/// game with the mode's play type, the mode's rounds on the music clock, the player's keys judged
/// by the mode's own checks.
/// </summary>
public class NoteModeTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>Starts the room's game with that play type and song as the server does, and waits for the play type's panel.</summary>
    private GameObject StartMatch(string account, GamePlay play, int song)
    {
        LobbyTests.EnterWorldMap(account);
        LobbyTests.CreateRoom(server, "Notes");
        var start = new GASStartLoadingNoti { gamePlay = play, gameMode = GameMode.enmGameMode_Normal, nMusicID = song, nSceneID = 1 };
        server.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTLOADING, start);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.GamePlay && !GameManager.instance.statePending));
        server.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTPLAY, new GASStartPlayNoti());
        string ui = GamePlayManager.instance.gamePlayContrl.UIName;
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(ui) != null));
        return UIManager.instance.GetExistPanel(ui);
    }

    /// <summary>Runs frames until the music clock reaches ms, then presses the key that the player sees then.</summary>
    private static void PressAt(float ms, Func<KeyCode> key)
    {
        Assert.True(EngineLoop.RunUntil(() => MusicTime.time * 1000 >= ms - 20, 30f));
        Input.Press(key());
        EngineLoop.Run(2 * EngineLoop.FrameTime);
    }

    /// <summary>The key for the colour of the first star that the LoveBeat panel shows on its i-th item.</summary>
    private static KeyCode LoveBeatKey(LoveBeatPanel panel, int i)
    {
        LoveBeat.PlayRound.KeyType star = panel.GetComponent<LoveBeatTrack>().trackUI.allKeyItem[i].GetComponent<LoveBeatItemMesh>().mKeys[0];
        return star == LoveBeat.PlayRound.KeyType.Red ? KeyCode.LeftArrow : star == LoveBeat.PlayRound.KeyType.Blue ? KeyCode.RightArrow : KeyCode.Space;
    }

    [Fact]
    public void LoveBeatRoundIsJudgedFromTheKeys()
    {
        LoveBeatPanel panel = StartMatch("beat", GamePlay.enmGamePlay_DMZ, 12001).GetComponent<LoveBeatPanel>();
        Assert.Same(LoveBeatManager.instance, GamePlayManager.instance.gamePlayContrl);
        int combo = 0, score = 0;
        GamePlayManager.instance.ComboChange += c => combo = c;
        GamePlayManager.instance.ScoreChange += s => score = s;

        // The chart DJ12001: at 120 bpm its second bar holds two single (red or blue) keys, a space
        // key and a single key, on beats 8 to 11 (4 s to 5.5 s); the panel shows their stars.
        PressAt(4000, () => LoveBeatKey(panel, 0));
        PressAt(4500, () => LoveBeatKey(panel, 1));
        PressAt(5000, () => LoveBeatKey(panel, 2));
        Assert.Equal(3, combo);
        Assert.Equal(3000, score);
        Assert.Equal("3", panel.ComboLabel.GetComponentInChildren<UILabel>().text);
        Assert.Equal(KeyCode.Space, LoveBeatKey(panel, 2));
        // The wrong colour on the last key is a miss: the combo is gone, the score stays.
        PressAt(5500, () => LoveBeatKey(panel, 3) == KeyCode.LeftArrow ? KeyCode.RightArrow : KeyCode.LeftArrow);
        Assert.Equal(0, combo);
        Assert.Equal(3000, score);
    }
}
