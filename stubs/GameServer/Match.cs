// The server stand-in's part of a room's match (see GameServer.cs): on the owner's start it plays
// the play type, mode, song and scene of the owner's room as Room.cs keeps them (create room, room
// settings) with every player of the room, marks the room dancing, and sends each of them the match's
// notices: start-loading (the song from the music sheet and the round goals of the play type, picked
// with a Random seeded from the request and logged; in a team match the players' teams, picked in join
// order), start-play once all have loaded, a round end once all have committed the round, and the
// match end (with each one's post-match cards, picked, the first won and given to the player) and game end after the last round, when the room
// is idle again; a player who quits the match gets the game end of a self-kick and the others play on.
// The scores are the committed keys' grades counted, nothing more.
using System;
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    /// <summary>What the server keeps of a match: its room, its players still in it and what each one played.</summary>
    sealed class Match
    {
        public Room room;
        public int rounds;
        // What the match's kind does with the ranked results at its end (an arena challenge), or null.
        public Action<List<BalanceResult>> ended;
        public readonly List<Session> players = new List<Session>();
        public readonly HashSet<Session> loaded = new HashSet<Session>();
        public readonly Dictionary<Session, BalanceResult> balances = new Dictionary<Session, BalanceResult>();
        public readonly Dictionary<Session, RoleMatchStatus> statuses = new Dictionary<Session, RoleMatchStatus>();
        public readonly Dictionary<Session, int> playedRounds = new Dictionary<Session, int>();
        // Round index -> the players' results committed for it so far.
        public readonly Dictionary<uint, Dictionary<Session, RALSAVO.RoundResult>> commits = new Dictionary<uint, Dictionary<Session, RALSAVO.RoundResult>>();
    }

    // player -> the match it plays. Lock it for the matches.
    static readonly Dictionary<Session, Match> matches = new Dictionary<Session, Match>();

    const int KeyRatingMask = 0xF00000;

    /// <summary>The owner starts the room's game: every player of the room gets the start-loading notice of its play type.</summary>
    static void StartMatch(Session session, GASStartReq req, GASStartResp resp)
    {
        RoomGeneralInfo settings = RoomSettings(session);
        Random random = new Random((int)(req.nRoleID ^ (req.nRoleID >> 32)));
        Dictionary<string, string> song = PickSong(settings, random);
        if (song == null)
        {
            Log("  no song of play type " + settings.gamePlay + " in the music sheet");
            resp.nErrorCode = 1;
            return;
        }
        Match match = new Match();
        lock (rooms)
        {
            match.room = RoomOf(session);
            match.players.AddRange(match.room != null ? match.room.Players : new List<Session> { session });
            if (match.room != null)
            {
                match.room.General.roomState = RoomState.Dancing;
            }
        }
        BeginMatch(match, settings, song, random);
        if (match.room != null)
        {
            RoomChanged(match.room, session);
        }
    }

    /// <summary>The match's start-loading notice, of the settings' play type and mode and the song, to each of its players.</summary>
    static void BeginMatch(Match match, RoomGeneralInfo settings, Dictionary<string, string> song, Random random)
    {
        GASStartLoadingNoti noti = new GASStartLoadingNoti();
        noti.gamePlay = settings.gamePlay;
        noti.gameMode = settings.gameMode != GameMode.enmGameMode_Invalid ? settings.gameMode : GameMode.enmGameMode_Normal;
        noti.nMusicID = int.Parse(song["id"]);
        noti.musicLevel = settings.musicLevel;
        noti.nSceneID = settings.nSceneID != 0 ? settings.nSceneID : PickGameScene(random);
        match.rounds = int.Parse(song.ContainsKey("round") ? song["round"] : "1");
        noti.arrRoundGoal.AddRange(noti.gamePlay == GamePlay.enmGamePlay_DJ ? SlotRounds(match.rounds, int.Parse(song["bpm"]), random) : RoundGoals(noti.gamePlay, match.rounds, random));
        noti.stMatchStartInfo = new MatchStartInfo();
        lock (matches)
        {
            for (int i = 0; i < match.players.Count; i++)
            {
                Session player = match.players[i];
                // A team match: the room's players go to red and blue in turn.
                RoleMatchStatus status = new RoleMatchStatus { nRoleID = player.RoleId, bAlive = true, team = noti.gameMode == GameMode.enmGameMode_Team && i % 2 == 1 ? Team.enmTeam_Blue : Team.enmTeam_Red };
                noti.stMatchStartInfo.arrRoleMatchStatus.Add(status);
                match.statuses[player] = status;
                match.balances[player] = new BalanceResult { nRoleID = player.RoleId, nRoundCount = match.rounds };
                match.playedRounds[player] = 0;
                matches[player] = match;
            }
        }
        Log("  match: song " + noti.nMusicID + ", scene " + noti.nSceneID + ", " + noti.gamePlay + ", " + noti.gameMode + ", " + match.rounds + " rounds, players " + string.Join(", ", match.players.ConvertAll(p => p.RoleId + " " + match.statuses[p].team)));
        foreach (Session player in match.players)
        {
            player.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTLOADING, noti);
        }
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

    static Match MatchOf(Session session)
    {
        lock (matches)
        {
            Match match;
            return matches.TryGetValue(session, out match) ? match : null;
        }
    }

    /// <summary>Once every player of the match has loaded it, they start to play.</summary>
    static void MatchLoaded(Session session, GASLoadPercentReq req, GASLoadPercentResp resp)
    {
        Match match = MatchOf(session);
        if (req.nPercent < 100 || match == null)
        {
            return;
        }
        lock (matches)
        {
            match.loaded.Add(session);
            if (!match.players.TrueForAll(match.loaded.Contains))
            {
                return;
            }
        }
        GASStartPlayNoti noti = new GASStartPlayNoti { nTimeTick = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
        foreach (Session player in match.players.ToArray())
        {
            player.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTPLAY, noti);
        }
    }

    /// <summary>
    /// A round's keys: the player's grades counted; once every player has committed the round, its end
    /// to all; after the last round, the match's end.
    /// </summary>
    static void CommitRound(Session session, GASCommitOperationReq req, GASCommitOperationResp resp)
    {
        Match match = MatchOf(session);
        if (match == null)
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
        lock (matches)
        {
            BalanceResult balance = match.balances[session];
            balance.nKeyPerfect += result.nKeyPerfect;
            balance.nKeyGreat += result.nKeyGreat;
            balance.nKeyGood += result.nKeyGood;
            balance.nKeyMiss += result.nKeyMiss;
            balance.nKeyCount += req.arrKeyCommit.Count;
            balance.nScore += result.nScore;
            result.nTotalScore = balance.nScore;
            RoleMatchStatus status = match.statuses[session];
            status.nScore = result.nScore;
            status.nTotalScore = balance.nScore;
            // A round with keys is one of the song's rounds (an opening or show-time round has none).
            if (req.arrKeyCommit.Count > 0)
            {
                match.playedRounds[session]++;
            }
            Dictionary<Session, RALSAVO.RoundResult> round;
            if (!match.commits.TryGetValue(req.nRoundIndex, out round))
            {
                round = match.commits[req.nRoundIndex] = new Dictionary<Session, RALSAVO.RoundResult>();
            }
            round[session] = result;
        }
        Log("  round " + req.nRoundIndex + " of " + session.RoleId + ": score " + result.nScore + ", total " + result.nTotalScore);
        EndRounds(match);
    }

    /// <summary>The end of each round that all the match's players have committed, and the match's end after the last.</summary>
    static void EndRounds(Match match)
    {
        List<GASRoundEndNoti> ends = new List<GASRoundEndNoti>();
        bool last;
        lock (matches)
        {
            // A player whose client has gone plays no more.
            lock (sessions)
            {
                match.players.RemoveAll(p => !sessions.Contains(p));
            }
            foreach (uint index in new List<uint>(match.commits.Keys))
            {
                Dictionary<Session, RALSAVO.RoundResult> round = match.commits[index];
                if (!match.players.TrueForAll(round.ContainsKey))
                {
                    continue;
                }
                match.commits.Remove(index);
                RoundEndInfo info = new RoundEndInfo();
                foreach (Session player in match.players)
                {
                    info.arrRoundResult.Add(round[player]);
                    info.arrRoleMatchStatus.Add(match.statuses[player]);
                }
                ends.Add(new GASRoundEndNoti { stRoundEndInfo = info });
            }
            last = match.players.Count > 0 && match.players.TrueForAll(p => match.playedRounds[p] >= match.rounds) && match.commits.Count == 0;
            if (ends.Count > 0)
            {
                ends[ends.Count - 1].stRoundEndInfo.bAllRoundOver = last;
            }
            if (last)
            {
                foreach (Session player in match.players)
                {
                    matches.Remove(player);
                }
            }
        }
        foreach (GASRoundEndNoti end in ends)
        {
            foreach (Session player in match.players)
            {
                player.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_ROUNDEND, end);
            }
        }
        if (last)
        {
            EndMatch(match);
        }
    }

    /// <summary>The match's end, ranked by score, with each player's own post-match cards (the first, the one won, given to the player); then the game's end, and the room is idle again.</summary>
    static void EndMatch(Match match)
    {
        List<BalanceResult> ranked = match.players.ConvertAll(p => match.balances[p]);
        ranked.Sort((a, b) => b.nScore.CompareTo(a.nScore));
        MatchEndInfo end = new MatchEndInfo();
        for (int i = 0; i < ranked.Count; i++)
        {
            ranked[i].nRank = i + 1;
        }
        end.arrBalanceResult.AddRange(ranked);
        if (match.ended != null)
        {
            match.ended(ranked);
        }
        end.arrRoleMatchStatus.AddRange(match.players.ConvertAll(p => match.statuses[p]));
        if (match.room != null)
        {
            lock (rooms)
            {
                match.room.General.roomState = RoomState.Idle;
            }
        }
        foreach (Session player in match.players)
        {
            GASMatchEndNoti matchEnd = new GASMatchEndNoti { stMatchEndInfo = end };
            matchEnd.arrFlopItem.AddRange(FlopItems(new Random((int)(player.RoleId ^ match.balances[player].nScore))));
            GiveItems(player.RoleId, matchEnd.arrFlopItem.GetRange(0, Math.Min(1, matchEnd.arrFlopItem.Count)));
            player.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND, matchEnd);
            player.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_GAMEEND, new GASGameEndNoti { nRoleID = player.RoleId, reason = GameEndReason.enmGameEndReason_Normal });
        }
        if (match.room != null && match.players.Count > 0)
        {
            RoomChanged(match.room, match.players[0]);
        }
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

    /// <summary>The player quits the match: its game ends for it alone; the others play on without it.</summary>
    static void ExitMatch(Session session, GASExitGameReq req, GASExitGameResp resp)
    {
        Match match = MatchOf(session);
        session.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_GAMEEND, new GASGameEndNoti { nRoleID = session.RoleId, reason = GameEndReason.GameEndReason_SelfKickByClient });
        if (match == null)
        {
            return;
        }
        lock (matches)
        {
            matches.Remove(session);
            match.players.Remove(session);
        }
        if (match.players.Count == 0 && match.room != null)
        {
            lock (rooms)
            {
                match.room.General.roomState = RoomState.Idle;
            }
            RoomChanged(match.room, session);
        }
        EndRounds(match);
    }
}
