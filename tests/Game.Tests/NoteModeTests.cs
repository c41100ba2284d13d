using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The note modes' matches from a room entered through the hall: the server's start of the room's
/// game with the mode's play type, the mode's rounds on the song's clock, the player's keys judged
/// by the mode's own checks and each round committed by the mode.
/// </summary>
public class NoteModeTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>Runs frames until the music clock reaches ms, then presses the key that the player sees then.</summary>
    private static void PressAt(float ms, Func<KeyCode> key)
    {
        At(ms, () => Input.Press(key()));
    }

    /// <summary>Runs frames at the network's pace until the music clock reaches ms, then does what the player does then, and runs two frames.</summary>
    private static void At(float ms, Action play)
    {
        Assert.True(DanceMatchTests.PumpAtNetworkPace(() => MusicTime.time * 1000 >= ms - 20));
        play();
        EngineLoop.Run(2 * EngineLoop.FrameTime);
    }

    /// <summary>The key for the colour of the first star that the LoveBeat panel shows on its i-th item.</summary>
    private static KeyCode LoveBeatKey(LoveBeatPanel panel, int i)
    {
        LoveBeat.PlayRound.KeyType star = panel.GetComponent<LoveBeatTrack>().trackUI.allKeyItem[i].GetComponent<LoveBeatItemMesh>().mKeys[0];
        return star == LoveBeat.PlayRound.KeyType.Red ? KeyCode.LeftArrow : star == LoveBeat.PlayRound.KeyType.Blue ? KeyCode.RightArrow : KeyCode.Space;
    }

    /// <summary>Runs frames until the music clock reaches ms, then clicks the LoveBeat panel's Red button for the left arrow's colour, else its Blue one.</summary>
    private static void ClickAt(float ms, LoveBeatPanel panel, Func<KeyCode> key)
    {
        At(ms, () => UICamera.SimulateClick(panel.transform.Find(key() == KeyCode.LeftArrow ? "Red" : "Blue").gameObject));
    }

    /// <summary>The combo and score that the match tells (GamePlayManager's events), as the match panels show them.</summary>
    private sealed class Shown
    {
        public int combo, score;

        public Shown()
        {
            GamePlayManager.instance.ComboChange += c => combo = c;
            GamePlayManager.instance.ScoreChange += s => score = s;
        }
    }

    [Fact]
    public void LoveBeatRoundIsJudgedFromTheKeysAndCommittedByTheMode()
    {
        LoveBeatPanel panel = DanceMatchTests.StartMatch(server, PlayType.LoveBeat, LoveBeatManager.instance.UIName, "beater").GetComponent<LoveBeatPanel>();
        Shown shown = new Shown();
        // The song is Easy: the panel moves its red and blue buttons down in the yellow ones' place.
        Assert.Equal(-235f, panel.transform.Find("Blue").localPosition.y);

        // The chart DJ11001: at 120 bpm its second bar holds two single (red or blue) keys, a space
        // key and a single key, on beats 8 to 11 (4 s to 5.5 s); the panel shows their stars. A single key
        // is hit by its arrow key or by its colour's button.
        PressAt(4000, () => LoveBeatKey(panel, 0));
        ClickAt(4500, panel, () => LoveBeatKey(panel, 1));
        PressAt(5000, () => LoveBeatKey(panel, 2));
        Assert.Equal(3, shown.combo);
        Assert.Equal(3000, shown.score);
        Assert.Equal("3", panel.ComboLabel.GetComponentInChildren<UILabel>().text);
        Assert.Equal(KeyCode.Space, LoveBeatKey(panel, 2));
        // The wrong colour's button on the last key is a miss: the combo is gone, the score stays.
        ClickAt(5500, panel, () => LoveBeatKey(panel, 3) == KeyCode.LeftArrow ? KeyCode.RightArrow : KeyCode.LeftArrow);
        Assert.Equal(0, shown.combo);
        Assert.Equal(3000, shown.score);

        // The round's last key sends the round's keys; it is the song's only round, so the match ends.
        GASCommitOperationReq commit = DanceMatchTests.Commit(server, 1);
        Assert.Equal(new[] { 1, 2, 3, 0 }, commit.arrKeyCommit.ConvertAll(k => k.arrOption[0]));
        Assert.Equal((int)(KeyInfo.enmKeyInfo_Space | KeyInfo.enmKeyInfo_Perfect), commit.arrKeyCommit[2].nKeyInfo);
        Assert.Equal((int)KeyInfo.enmKeyInfo_Miss, commit.arrKeyCommit[3].nKeyInfo & (int)KeyInfo.enmKeyInfo_AccuracyMask);
        Assert.True(ZoneListener.Pump(() => ((NormalModeControl)GamePlayManager.instance.modeControl).myScore == 3));
        Assert.True(ZoneListener.Pump(() => server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND) != null));
    }

    [Fact]
    public void LoveBeatKeysLetGoAreMissedByTheCheckAndTheRoundStillCommitted()
    {
        DanceMatchTests.StartMatch(server, PlayType.LoveBeat, LoveBeatManager.instance.UIName, "idler");
        GASCommitOperationReq commit = DanceMatchTests.Commit(server, 1);
        Assert.Equal(4, commit.arrKeyCommit.Count);
        Assert.All(commit.arrKeyCommit, k => Assert.Equal((int)KeyInfo.enmKeyInfo_Miss, k.nKeyInfo & (int)KeyInfo.enmKeyInfo_AccuracyMask));
        Assert.Equal(0, LoveBeatManager.instance.Combo);
    }
    /// <summary>Runs frames until the music clock reaches ms, then clicks (presses and lets go of) the Taiko panel's drum buttons.</summary>
    private static void DrumAt(float ms, TaikoBelroRa panel, params GameObject[] buttons)
    {
        At(ms, () => Array.ForEach(buttons, UICamera.SimulateClick));
    }

    /// <summary>The keys on the Taiko panel's bar.</summary>
    private static System.Collections.Generic.List<Transform> KeysOnBar(TaikoBelroRa panel)
    {
        System.Collections.Generic.List<Transform> keys = new System.Collections.Generic.List<Transform>();
        foreach (Transform key in panel.m_KeyRoot.transform)
        {
            keys.Add(key);
        }
        return keys;
    }

    [Fact]
    public void TaikoKeysRunAlongTheBarAreJudgedFromTheDrumAndCommittedByTheMode()
    {
        TaikoBelroRa panel = DanceMatchTests.StartMatch(server, PlayType.Taiko, TaikoWayManager.instance.UIName, "drummer").GetComponent<TaikoBelroRa>();
        Shown shown = new Shown();

        // The chart DJ41001 (120 bpm, first beat at 2 s): left, right and both on beats 2-4 (3 s, 3.5 s, 4 s), a left
        // long key on beat 6 (5 s) held one beat. A key comes onto the bar four beats (2 s) before its time.
        Assert.True(EngineLoop.RunUntil(() => MusicTime.time * 1000 >= 2000, 30f));
        Transform first = KeysOnBar(panel).Find(k => k.name == "key_0_1");
        Assert.Equal("left_normal", first.GetComponent<UISprite>().spriteName);
        Assert.InRange(first.localPosition.x, 0.4f * TaikoBelroRa.barLength, 0.55f * TaikoBelroRa.barLength);
        DrumAt(3000, panel, panel.LeftBtn);
        DrumAt(3500, panel, panel.RightBtn);
        DrumAt(4000, panel, panel.LeftBtn, panel.RightBtn);
        Assert.Equal(3, shown.combo);
        Assert.Equal(3000, shown.score);
        Assert.Equal("perfect", panel.m_Result.spriteName);
        Assert.DoesNotContain(KeysOnBar(panel), k => k.name == "key_0_1");
        // The long key: pressed on time and held past its beat, then let go.
        Assert.True(EngineLoop.RunUntil(() => MusicTime.time * 1000 >= 4980, 30f));
        UICamera.SimulateDrag(panel.LeftBtn, Vector2.zero);
        Assert.True(EngineLoop.RunUntil(() => MusicTime.time * 1000 >= 5600, 30f));
        UICamera.SimulateRelease();
        Assert.Equal(4, shown.combo);
        Assert.Equal("4", panel.ComboLabel.text);

        GASCommitOperationReq commit = DanceMatchTests.Commit(server, 1);
        Assert.Equal(new[] { 1, 2, 3, 4 }, commit.arrKeyCommit.ConvertAll(k => k.arrOption[0]));
        Assert.Equal((int)(KeyInfo.enmKeyInfo_LeftRight | KeyInfo.enmKeyInfo_Perfect), commit.arrKeyCommit[2].nKeyInfo);
        Assert.Equal((int)(KeyInfo.enmKeyInfo_Left | KeyInfo.enmKeyInfo_Press), commit.arrKeyCommit[3].nKeyInfo & ~(int)KeyInfo.enmKeyInfo_AccuracyMask);
        Assert.True(ZoneListener.Pump(() => ((NormalModeControl)GamePlayManager.instance.modeControl).myScore == 4));
        Assert.True(ZoneListener.Pump(() => server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND) != null));
    }

    [Fact]
    public void TaikoWrongDrumIsAMissAndKeysLetGoAreMissedPastTheHitZone()
    {
        TaikoBelroRa panel = DanceMatchTests.StartMatch(server, PlayType.Taiko, TaikoWayManager.instance.UIName, "stumbler").GetComponent<TaikoBelroRa>();
        // The first key is a left one: the right drum on its time misses it at once; a press long before a key is ignored.
        DrumAt(3000, panel, panel.RightBtn);
        Assert.Equal("miss", panel.m_Result.spriteName);
        Assert.DoesNotContain(KeysOnBar(panel), k => k.name == "key_0_1");
        DrumAt(3100, panel, panel.RightBtn);
        Assert.Contains(KeysOnBar(panel), k => k.name == "key_1_2");
        GASCommitOperationReq commit = DanceMatchTests.Commit(server, 1);
        Assert.Equal(4, commit.arrKeyCommit.Count);
        Assert.All(commit.arrKeyCommit, k => Assert.Equal((int)KeyInfo.enmKeyInfo_Miss, k.nKeyInfo & (int)KeyInfo.enmKeyInfo_AccuracyMask));
    }
    [Fact]
    public void MoveCKeysOfTheTouchPlayTypeAreJudgedFromTapsAndEachRoundCommittedByTheCore()
    {
        MoveCPanel panel = DanceMatchTests.StartMatch(server, PlayType.OSUpiapia, OSUGamePlayManager.instance.UIName, "tapper").GetComponent<MoveCPanel>();
        Shown shown = new Shown();

        // The chart DJ51007 (120 bpm): keys to tap on beats 8, 10, 12 and 14 (4 s to 7 s), each a round of its own
        // that starts (and shows its key) a beat before the key's time.
        Assert.True(EngineLoop.RunUntil(() => MusicTime.time * 1000 >= 3600, 30f));
        Assert.True(panel.m_Key.gameObject.activeSelf);
        At(4000, () => Input.Tap(Vector2.zero));
        Assert.False(panel.m_Key.gameObject.activeSelf);
        At(5000, () => Input.Tap(Vector2.zero));
        At(6000, () => Input.Tap(Vector2.zero));
        Assert.Equal(3, shown.combo);
        Assert.Equal(3000, shown.score);
        Assert.Equal("3", panel.ComboLabel.text);
        Assert.Equal("perfect", panel.m_Result.spriteName);
        GASCommitOperationReq commit = DanceMatchTests.Commit(server, 3);
        Assert.Equal((int)(KeyInfo.enmKeyInfo_Left | KeyInfo.enmKeyInfo_Perfect), commit.arrKeyCommit[0].nKeyInfo);
        Assert.Equal(3, commit.arrKeyCommit[0].arrOption[0]);

        // A tap long before the last key is not judged; the key let go is missed by the check after its time.
        At(6600, () => Input.Tap(Vector2.zero));
        Assert.Equal(3, shown.combo);
        commit = DanceMatchTests.Commit(server, 4);
        Assert.Equal((int)KeyInfo.enmKeyInfo_Miss, commit.arrKeyCommit[0].nKeyInfo & (int)KeyInfo.enmKeyInfo_AccuracyMask);
        Assert.Equal(0, shown.combo);
        Assert.Equal("miss", panel.m_Result.spriteName);
        Assert.True(ZoneListener.Pump(() => ((NormalModeControl)GamePlayManager.instance.modeControl).myScore == 3));
        // The chart's last two keys, half a beat apart, are let go too; their rounds are committed and the match ends.
        Assert.True(DanceMatchTests.PumpAtNetworkPace(() => server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND) != null));
    }

    [Fact]
    public void MoveCKeysHalfABeatApartAreEachJudgedFromTheirOwnTap()
    {
        MoveCPanel panel = DanceMatchTests.StartMatch(server, PlayType.OSUpiapia, OSUGamePlayManager.instance.UIName, "quicktapper").GetComponent<MoveCPanel>();
        Shown shown = new Shown();

        // The chart's last two keys are on beat 16 (8 s) and half a beat later: the second's round, due a beat before
        // its key, starts once the first key is judged, so each tap on time is judged against its own key.
        At(8000, () => Input.Tap(Vector2.zero));
        Assert.Equal(1, shown.combo);
        Assert.Equal((int)(KeyInfo.enmKeyInfo_Left | KeyInfo.enmKeyInfo_Perfect), DanceMatchTests.Commit(server, 5).arrKeyCommit[0].nKeyInfo);
        Assert.True(panel.m_Key.gameObject.activeSelf);
        At(8250, () => Input.Tap(Vector2.zero));
        Assert.Equal(2, shown.combo);
        Assert.Equal((int)(KeyInfo.enmKeyInfo_Left | KeyInfo.enmKeyInfo_Perfect), DanceMatchTests.Commit(server, 6).arrKeyCommit[0].nKeyInfo);
        Assert.True(ZoneListener.Pump(() => server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND) != null));
    }

    /// <summary>Runs frames until the music clock is a frame before ms, then touches that pixel and holds it for s seconds (the touch begins at ms).</summary>
    private static void TouchAt(float ms, float x, float y, float s)
    {
        Assert.True(ZoneListener.Pump(() => MusicTime.time * 1000 >= ms - 20 - EngineLoop.FrameTime * 1000));
        Input.Hold(new Vector2(x, y), s);
        EngineLoop.Run(2 * EngineLoop.FrameTime);
    }

    [Fact]
    public void FourKeyNotesRunDownTheirLanesAreJudgedFromTouchesOnTheLaneTargetsAndCommittedByTheMode()
    {
        Note4KeyPanel panel = DanceMatchTests.StartMatch(server, PlayType.Note, Note4KeyManager.instance.UIName, "laner").GetComponent<Note4KeyPanel>();
        Shown shown = new Shown();

        // The chart DJ31001 (120 bpm, first beat at 3 s): L (3 s), R (4 s), D (5 s), then L1 held over half a beat
        // from 6 s. A note runs two seconds down its lane to the lane's target (at the pixels the panel's layout gives).
        Assert.True(EngineLoop.RunUntil(() => MusicTime.time * 1000 >= 2000, 30f));
        Transform track = panel.transform.Find("note_L").GetComponent<LongNote4Key>().track.transform;
        Assert.InRange(track.position.y, panel.Lane(Key4.KeyPos.L).position.y + 1, panel.m_Top.position.y - 1);
        TouchAt(3000, 160, 120, 0.2f);
        TouchAt(4000, 880, 120, 0.2f);
        Assert.True(ZoneListener.Pump(() => shown.combo == 2));
        Assert.Equal(2000, shown.score);
        // A touch on another lane's target does not hit the D note, which is missed past its time.
        TouchAt(5000, 880, 120, 0.2f);
        Assert.True(ZoneListener.Pump(() => shown.combo == 0));
        Assert.Equal("miss", panel.m_Result.spriteName);
        // The long note: touched on time and held to its end.
        TouchAt(6000, 400, 120, 0.5f);
        Assert.True(ZoneListener.Pump(() => shown.combo == 1));
        Assert.Equal("perfect", panel.m_Result.spriteName);
        Assert.Equal("1", panel.ComboLabel.text);

        GASCommitOperationReq commit = DanceMatchTests.Commit(server, 1);
        Assert.Equal(new[] { 1, 2, 0, 1 }, commit.arrKeyCommit.ConvertAll(k => k.arrOption[0]));
        Assert.Equal((int)Key4.KeyValue.enmKeyValue_L | (int)KeyInfo.enmKeyInfo_Perfect, commit.arrKeyCommit[0].nKeyInfo);
        Assert.Equal((int)Key4.KeyValue.enmKeyValue_L1 | (int)(KeyInfo.enmKeyInfo_Normal_Long | KeyInfo.enmKeyInfo_Perfect), commit.arrKeyCommit[3].nKeyInfo);
        Assert.True(ZoneListener.Pump(() => ((NormalModeControl)GamePlayManager.instance.modeControl).myScore == 3));
        Assert.True(ZoneListener.Pump(() => server.Frame<GASMatchEndNoti>((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND) != null));
    }
}
