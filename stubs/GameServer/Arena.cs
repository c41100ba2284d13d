// Server stand-in, the arena (SGSArenaReq): one ranking of the NPC dancers of the npcAttr sheet (ranks 1..n in
// sheet order) and the players, each placed last the first time it opens the arena. opt 3 lists the ranking
// and the player's own counts; opt 4 challenges one ranked above: a challenge is spent and a match of one
// song of the music sheet is played alone through the room's match flow (Match.cs); at its end the
// opponent's score is picked with a Random seeded from the request (at most the keys played) and logged,
// and a score not below it wins: the two swap ranks and the day's victories count one more. opt 8 takes the
// daily victory prize of the arena sheet's row once its victories are reached: its items go into the bag. A
// challenge starts the role's cool-down, in which no other challenge is taken; opt 64 clears it for the arena
// sheet's ResetCDUseItem, taken from the role's assets and refused beyond what it holds. The other options
// (buying challenges) are refused.
using System;
using System.Collections.Generic;
using System.Xml;
using RALSAVO;

public static partial class GameServer
{
    // The challenges a role has each day: no sheet the client reads holds them (arena.xml counts only bought ones: buychance, frame BuyOnceTimes), the server's own setting.
    const int ArenaDailyChallenges = 5;
    // The cool-down after a challenge, in seconds: no sheet the client reads holds it (arena.xml has only its clearing's price), the server's own setting.
    const int ArenaCoolDown = 600;

    // The ranking, first place first; lock it for the arena's state.
    static readonly List<ArenaRankerInfo> arenaRanking = new List<ArenaRankerInfo>();
    // role -> its arena counts.
    static readonly Dictionary<long, ArenaPersonalInfo> arenaPlayers = new Dictionary<long, ArenaPersonalInfo>();

    static void Arena(Session session, SGSArenaReq req, SGSArenaResp resp)
    {
        resp.opt = req.opt;
        switch (req.opt)
        {
            case 3:
                lock (arenaRanking)
                {
                    ArenaRankerInfo me = ArenaEntry(session.RoleId);
                    foreach (ArenaRankerInfo entry in arenaRanking)
                    {
                        resp.rankInfos.Add(new ArenaRankerInfo { roleID = entry.roleID, playerType = entry.playerType, rank = entry.rank, ifCouldChallenge = entry.rank < me.rank ? 1 : 0 });
                    }
                    resp.personalInfo = arenaPlayers[session.RoleId];
                }
                break;
            case 4:
                resp.nErrorCode = ArenaChallenge(session, req);
                break;
            case 8:
                resp.nErrorCode = ArenaPrize(session, req);
                break;
            case 64:
                resp.nErrorCode = ArenaClearCoolDown(session);
                break;
            default:
                resp.nErrorCode = -1;
                break;
        }
    }

    /// <summary>The role's place in the ranking, made last (after the sheet's NPCs, made first) if it has none.</summary>
    static ArenaRankerInfo ArenaEntry(long roleId)
    {
        if (arenaRanking.Count == 0)
        {
            foreach (Dictionary<string, string> npc in Sheet("npcAttr"))
            {
                arenaRanking.Add(new ArenaRankerInfo { roleID = SheetInt(npc, "NPCID"), playerType = ArenaPlayerType.APT_NPC, rank = arenaRanking.Count + 1 });
            }
        }
        ArenaRankerInfo me = arenaRanking.Find(e => e.roleID == roleId && e.playerType == ArenaPlayerType.APT_PLAYER);
        if (me == null)
        {
            me = new ArenaRankerInfo { roleID = roleId, playerType = ArenaPlayerType.APT_PLAYER, rank = arenaRanking.Count + 1 };
            arenaRanking.Add(me);
            arenaPlayers[roleId] = new ArenaPersonalInfo { challengeTimes = ArenaDailyChallenges };
        }
        return me;
    }

    /// <summary>A challenge of one ranked above the role: refused (-1) without challenges left or in the cool-down; else the match starts and the cool-down with it.</summary>
    static int ArenaChallenge(Session session, SGSArenaReq req)
    {
        ArenaRankerInfo me, opponent;
        lock (arenaRanking)
        {
            me = ArenaEntry(session.RoleId);
            opponent = arenaRanking.Find(e => e.roleID == req.playerID && e.playerType == req.playerType);
            ArenaPersonalInfo info = arenaPlayers[session.RoleId];
            int now = Now32();
            if (opponent == null || opponent.rank >= me.rank || info.challengeTimes <= 0 || info.cdtime > now)
            {
                return -1;
            }
            info.challengeTimes--;
            info.cdtime = now + ArenaCoolDown;
        }
        Random random = new Random((int)(req.playerID ^ session.RoleId));
        Dictionary<string, string> song = PickSong(new RoomGeneralInfo { gamePlay = GamePlay.enmGamePlay_LW }, random);
        if (song == null)
        {
            return -1;
        }
        Log("  arena: " + session.RoleId + " (rank " + me.rank + ") challenges " + opponent.playerType + " " + opponent.roleID + " (rank " + opponent.rank + ")");
        Match match = new Match();
        match.players.Add(session);
        match.ended = ranked =>
        {
            BalanceResult mine = ranked[0];
            int theirs = random.Next(mine.nKeyCount + 1);
            bool won = mine.nScore >= theirs;
            lock (arenaRanking)
            {
                if (won && opponent.rank < me.rank)
                {
                    int rank = opponent.rank;
                    opponent.rank = me.rank;
                    me.rank = rank;
                    arenaRanking.Sort((a, b) => a.rank - b.rank);
                    arenaPlayers[session.RoleId].todayVictoryTimes++;
                }
            }
            Log("  arena: score " + mine.nScore + " against the opponent's " + theirs + " (picked): " + (won ? "won, rank " + me.rank : "lost"));
        };
        BeginMatch(match, new RoomGeneralInfo { gamePlay = GamePlay.enmGamePlay_LW }, song, random);
        return 0;
    }

    /// <summary>The role's cool-down cleared for the price of the arena sheet's frame (ResetCDUseItem, a currency item and its count): refused while the role holds less.</summary>
    static int ArenaClearCoolDown(Session session)
    {
        XmlElement frame = (XmlElement)SheetDocument("arena")?.SelectSingleNode("root/frame/*");
        string[] price = (frame?.GetAttribute("ResetCDUseItem") ?? string.Empty).Split('-');
        AssetType type;
        if (price.Length != 2 || !currencies.TryGetValue(int.Parse(price[0]), out type) || !ChangeAssets(session.RoleId, new Dictionary<AssetType, int> { { type, -int.Parse(price[1]) } }))
        {
            return ItemLacking;
        }
        lock (arenaRanking)
        {
            ArenaEntry(session.RoleId);
            arenaPlayers[session.RoleId].cdtime = 0;
        }
        Log("  arena: role " + session.RoleId + " clears the cool-down for " + price[1] + " " + type);
        return 0;
    }

    /// <summary>The daily victory prize of the arena sheet's row, its items put in the bag: refused (-1) unless its victories are reached and it is not taken.</summary>
    static int ArenaPrize(Session session, SGSArenaReq req)
    {
        XmlElement row = (XmlElement)SheetDocument("arena")?.SelectSingleNode("root/todayvictory/*[@PrizeID='" + req.prizeID + "']");
        lock (arenaRanking)
        {
            ArenaEntry(session.RoleId);
            ArenaPersonalInfo info = arenaPlayers[session.RoleId];
            if (row == null || info.todayVictoryTimes < int.Parse(row.GetAttribute("VictoryTimes")) || info.todayVictoryPrizeRecord.Contains(req.prizeID))
            {
                return -1;
            }
            info.todayVictoryPrizeRecord.Add(req.prizeID);
        }
        foreach (string prize in row.GetAttribute("Prize").Split('|', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] fields = prize.Split('-');
            GiveItem(session.RoleId, int.Parse(fields[0]), uint.Parse(fields[1]));
        }
        Log("  arena: role " + session.RoleId + " takes the victory prize " + req.prizeID + ": " + row.GetAttribute("Prize"));
        return 0;
    }
}
