// The server stand-in's part of a room's match (see GameServer.cs): on the owner's start it plays
// the play type, mode, song and scene of the owner's room as Room.cs keeps them (create room, room
// settings), and sends the match's notices: start-loading (the song from the music sheet and the round goals
// of the play type, picked with a Random seeded from the request and logged), start-play once the
// client has loaded, a round end for each committed round, and the match end and game end after the
// last round (with the post-match cards, picked); a player who quits the match gets the game end of a self-kick. The scores are the
// committed keys' grades counted, nothing more.
using System;
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    /// <summary>What the server keeps of a role's match.</summary>
    sealed class MatchRoom
    {
        public int rounds;
        public int playedRounds;
        public int score;
        public BalanceResult balance;
    }

    // role -> its match.
    static readonly Dictionary<long, MatchRoom> matchRooms = new Dictionary<long, MatchRoom>();

    const int KeyRatingMask = 0xF00000;

    static MatchRoom MatchRoomOf(long roleId)
    {
        lock (matchRooms)
        {
            MatchRoom room;
            if (!matchRooms.TryGetValue(roleId, out room))
            {
                room = new MatchRoom();
                matchRooms[roleId] = room;
            }
            return room;
        }
    }

    /// <summary>The owner starts the room's game: the start-loading notice of its play type.</summary>
    static void StartMatch(Session session, GASStartReq req, GASStartResp resp)
    {
        MatchRoom room = MatchRoomOf(session.RoleId);
        RoomGeneralInfo settings = RoomSettings(session);
        Random random = new Random((int)(req.nRoleID ^ (req.nRoleID >> 32)));
        Dictionary<string, string> song = PickSong(settings, random);
        if (song == null)
        {
            Log("  no song of play type " + settings.gamePlay + " in the music sheet");
            resp.nErrorCode = 1;
            return;
        }
        GASStartLoadingNoti noti = new GASStartLoadingNoti();
        noti.gamePlay = settings.gamePlay;
        noti.gameMode = settings.gameMode != GameMode.enmGameMode_Invalid ? settings.gameMode : GameMode.enmGameMode_Normal;
        noti.nMusicID = int.Parse(song["id"]);
        noti.musicLevel = settings.musicLevel;
        noti.nSceneID = settings.nSceneID != 0 ? settings.nSceneID : PickGameScene(random);
        room.rounds = int.Parse(song.ContainsKey("round") ? song["round"] : "1");
        noti.arrRoundGoal.AddRange(noti.gamePlay == GamePlay.enmGamePlay_DJ ? SlotRounds(room.rounds, int.Parse(song["bpm"]), random) : RoundGoals(noti.gamePlay, room.rounds, random));
        noti.stMatchStartInfo = new MatchStartInfo();
        noti.stMatchStartInfo.arrRoleMatchStatus.Add(new RoleMatchStatus { nRoleID = session.RoleId, bAlive = true });
        room.score = 0;
        room.playedRounds = 0;
        room.balance = new BalanceResult { nRoleID = session.RoleId, nRoundCount = room.rounds };
        Log("  match: song " + noti.nMusicID + ", scene " + noti.nSceneID + ", " + noti.gamePlay + ", " + noti.gameMode + ", " + room.rounds + " rounds");
        session.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTLOADING, noti);
    }

    /// <summary>The room's song, or one of the music sheet's songs of the room's play type (of any, for a room without one).</summary>
    static Dictionary<string, string> PickSong(RoomGeneralInfo room, Random random)
    {
        List<Dictionary<string, string>> songs = Sheet("Musics/music").FindAll(row =>
        {
            int id;
            return int.TryParse(row["id"], out id) && (room.gamePlay == GamePlay.enmGamePlay_Invalid || id / 10000 == (int)room.gamePlay) && (room.nMusicID == 0 || id == room.nMusicID || id % 1000 == room.nMusicID % 1000);
        });
        if (songs.Count == 0)
        {
            return null;
        }
        Dictionary<string, string> song = songs[random.Next(songs.Count)];
        Log("  picked song " + song["id"] + " of " + songs.Count);
        if (room.gamePlay == GamePlay.enmGamePlay_Invalid)
        {
            // A room made without a play type plays the one of the picked song.
            room.gamePlay = (GamePlay)(int.Parse(song["id"]) / 10000);
        }
        return song;
    }

    /// <summary>A scene of the scenes sheet that is neither the world map nor a waiting room.</summary>
    static int PickGameScene(Random random)
    {
        List<Dictionary<string, string>> scenes = Sheet("scenes").FindAll(row => !row.ContainsKey("type") || row["type"] == "0");
        if (scenes.Count == 0)
        {
            return 0;
        }
        return int.Parse(scenes[random.Next(scenes.Count)]["id"]);
    }

    /// <summary>
    /// The round goals as the play type's core reads them. LW: an opening timing round, then each
    /// round two halves of one to three taps (single or double, key value in the low four bits),
    /// each half closed by the round sign eFlip_4, then the end sign.
    /// </summary>
    static List<RoundGoal> RoundGoals(GamePlay gamePlay, int rounds, Random random)
    {
        List<RoundGoal> goals = new List<RoundGoal>();
        if (gamePlay == GamePlay.enmGamePlay_AU)
        {
            return ArrowRounds(rounds, random);
        }
        if (gamePlay != GamePlay.enmGamePlay_LW)
        {
            return goals;
        }
        goals.Add(Goal(BeatType.ETiming, KeyInfo.enmKeyInfo_None));
        for (int i = 0; i < rounds; i++)
        {
            RoundGoal goal = new RoundGoal();
            List<string> picked = new List<string>();
            for (int half = 0; half < 2; half++)
            {
                int taps = random.Next(1, 4);
                for (int k = 0; k < taps; k++)
                {
                    KeyInfo tap = random.Next(2) == 0 ? KeyInfo.eFlip_1 : KeyInfo.eFlip_2;
                    goal.arrKeyList.Add(new KeyGoal { nKeyInfo = (int)tap, beatType = BeatType.EKeyType });
                    picked.Add(tap == KeyInfo.eFlip_1 ? "single" : "double");
                }
                goal.arrKeyList.Add(new KeyGoal { nKeyInfo = (int)KeyInfo.eFlip_4, beatType = BeatType.EKeyType });
                picked.Add("|");
            }
            Log("  round " + (i + 1) + " keys: " + string.Join(" ", picked));
            goals.Add(goal);
        }
        goals.Add(Goal(BeatType.EEndSign, KeyInfo.enmKeyInfo_None));
        return goals;
    }

    /// <summary>
    /// New AU: each round two to four arrows (up, down or left, in the low four bits, not yet judged)
    /// and the closing beat (space).
    /// </summary>
    static List<RoundGoal> ArrowRounds(int rounds, Random random)
    {
        KeyInfo[] arrows = { KeyInfo.enmKeyInfo_Up, KeyInfo.enmKeyInfo_Down, KeyInfo.enmKeyInfo_Left };
        string[] names = { "up", "down", "left" };
        List<RoundGoal> goals = new List<RoundGoal>();
        for (int i = 0; i < rounds; i++)
        {
            RoundGoal goal = new RoundGoal();
            List<string> picked = new List<string>();
            for (int k = random.Next(2, 5); k > 0; k--)
            {
                int arrow = random.Next(arrows.Length);
                goal.arrKeyList.Add(new KeyGoal { nKeyInfo = (int)arrows[arrow], beatType = BeatType.EKeyType });
                picked.Add(names[arrow]);
            }
            goal.arrKeyList.Add(new KeyGoal { nKeyInfo = (int)KeyInfo.enmKeyInfo_Space, beatType = BeatType.EKeyType });
            Log("  round " + (i + 1) + " keys: " + string.Join(" ", picked) + " | beat");
            goals.Add(goal);
        }
        return goals;
    }

    /// <summary>
    /// DJ: each of the song's rounds (eight beats, after the opening one) four tap keys on its odd
    /// beats, each in one of four slots (slot + 1 in the low four bits); the options are the key's
    /// kind (9, a tap), drag step, hit time (ms), hold length and index, as the DJ core reads them.
    /// </summary>
    static List<RoundGoal> SlotRounds(int rounds, int bpm, Random random)
    {
        int beat = 60000 / bpm;
        List<RoundGoal> goals = new List<RoundGoal>();
        for (int i = 1; i <= rounds; i++)
        {
            RoundGoal goal = new RoundGoal();
            List<string> picked = new List<string>();
            for (int k = 0; k < 4; k++)
            {
                int slot = random.Next(4);
                int hit = (i * 8 + k * 2 + 1) * beat;
                KeyGoal key = new KeyGoal { nKeyInfo = slot + 1, beatType = BeatType.EKeyType };
                key.arrOption.AddRange(new[] { 9, 0, hit, 0, (i - 1) * 4 + k });
                goal.arrKeyList.Add(key);
                picked.Add("slot " + slot + " at " + hit + " ms");
            }
            Log("  round " + i + " keys: " + string.Join(", ", picked));
            goals.Add(goal);
        }
        return goals;
    }

    static RoundGoal Goal(BeatType type, KeyInfo key)
    {
        RoundGoal goal = new RoundGoal();
        goal.arrKeyList.Add(new KeyGoal { nKeyInfo = (int)key, beatType = type });
        return goal;
    }

    /// <summary>Once the client has loaded the match, it starts to play.</summary>
    static void MatchLoaded(Session session, GASLoadPercentReq req, GASLoadPercentResp resp)
    {
        if (req.nPercent < 100)
        {
            return;
        }
        session.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTPLAY, new GASStartPlayNoti { nTimeTick = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
    }

    /// <summary>A round's keys: the round's grades counted; after the last round, the match's end.</summary>
    static void CommitRound(Session session, GASCommitOperationReq req, GASCommitOperationResp resp)
    {
        MatchRoom room = MatchRoomOf(session.RoleId);
        if (room.balance == null)
        {
            return;
        }
        RALSAVO.RoundResult result = new RALSAVO.RoundResult { nRoleID = session.RoleId, nRoundIndex = (int)req.nRoundIndex };
        foreach (KeyCommit key in req.arrKeyCommit)
        {
            switch ((KeyInfo)(key.nKeyInfo & KeyRatingMask))
            {
                case KeyInfo.enmKeyInfo_Perfect: result.nKeyPerfect++; break;
                case KeyInfo.enmKeyInfo_Great: result.nKeyGreat++; break;
                case KeyInfo.enmKeyInfo_Good: result.nKeyGood++; break;
                default: result.nKeyMiss++; break;
            }
        }
        result.nScore = result.nKeyPerfect + result.nKeyGreat + result.nKeyGood;
        room.score += result.nScore;
        result.nTotalScore = room.score;
        BalanceResult balance = room.balance;
        balance.nKeyPerfect += result.nKeyPerfect;
        balance.nKeyGreat += result.nKeyGreat;
        balance.nKeyGood += result.nKeyGood;
        balance.nKeyMiss += result.nKeyMiss;
        balance.nKeyCount += req.arrKeyCommit.Count;
        balance.nScore = room.score;
        Log("  round " + req.nRoundIndex + " of " + session.RoleId + ": score " + result.nScore + ", total " + room.score);

        // A round with keys is one of the song's rounds (an opening or show-time round has none).
        if (req.arrKeyCommit.Count > 0)
        {
            room.playedRounds++;
        }
        bool last = room.playedRounds >= room.rounds;
        RoleMatchStatus status = new RoleMatchStatus { nRoleID = session.RoleId, bAlive = true, nScore = result.nScore, nTotalScore = room.score };
        RoundEndInfo info = new RoundEndInfo { bAllRoundOver = last };
        info.arrRoundResult.Add(result);
        info.arrRoleMatchStatus.Add(status);
        session.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_ROUNDEND, new GASRoundEndNoti { stRoundEndInfo = info });
        if (!last)
        {
            return;
        }
        balance.nRank = 1;
        MatchEndInfo end = new MatchEndInfo();
        end.arrBalanceResult.Add(balance);
        end.arrRoleMatchStatus.Add(status);
        GASMatchEndNoti matchEnd = new GASMatchEndNoti { stMatchEndInfo = end };
        matchEnd.arrFlopItem.AddRange(FlopItems(new Random((int)(session.RoleId ^ room.score))));
        session.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND, matchEnd);
        session.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_GAMEEND, new GASGameEndNoti { nRoleID = session.RoleId, reason = GameEndReason.enmGameEndReason_Normal });
        room.balance = null;
    }

    /// <summary>The post-match cards: three items of the item sheet, the first the one won; picked and logged.</summary>
    static List<RALSAVO.ItemBase> FlopItems(Random random)
    {
        List<Dictionary<string, string>> items = Sheet("item");
        List<RALSAVO.ItemBase> cards = new List<RALSAVO.ItemBase>();
        for (int i = 0; i < 3 && items.Count > 0; i++)
        {
            cards.Add(new RALSAVO.ItemBase { nItemID = SheetInt(items[random.Next(items.Count)], "ItemID"), nQuantity = 1 });
        }
        Log("  flop cards: " + string.Join(", ", cards.ConvertAll(c => c.nItemID.ToString())) + " (the first is won)");
        return cards;
    }

    /// <summary>The player quits the match: its game ends for it alone.</summary>
    static void ExitMatch(Session session, GASExitGameReq req, GASExitGameResp resp)
    {
        MatchRoomOf(session.RoleId).balance = null;
        session.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_GAMEEND, new GASGameEndNoti { nRoleID = session.RoleId, reason = GameEndReason.GameEndReason_SelfKickByClient });
    }
}
