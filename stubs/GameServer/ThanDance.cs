// Server stand-in, the ranked dance battle (SGSGameInfoReq, SGSGetFetePlayerInfoReq, SGSGetFeteReportReq,
// SGSGameStartReq): the stand-in's schedule is open all the UTC day of the request (the season: its month).
// A start puts the player in the queue; the next player's start matches the two, who play one LW song of
// the music sheet (picked, seeded by the two roles) in a PK match through Match.cs's flow. At its end the
// higher score wins (equal scores draw): each one's record keeps its games, wins, losses and run of wins,
// its dance score the sum of its match scores, and its last battle; the battle's report goes to the two.
// The roles' general info (PDBGetRoleListInfoReq) answers from the roles made in this run. The ranking
// (SGSGetRankListReq, SGSGetMyFeteRankReq) ranks the roles that battled in this run by dance score, then wins.
using System;
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    // role -> its battle record; lock it for the battle's state.
    static readonly Dictionary<long, FetePlayerInfo> feteRecords = new Dictionary<long, FetePlayerInfo>();
    // role -> its last battle.
    static readonly Dictionary<long, FeteRecordInfo> feteLastBattles = new Dictionary<long, FeteRecordInfo>();
    // The reports of the battles, newest first (the client keeps 20).
    static readonly List<FeteReportInfo> feteReports = new List<FeteReportInfo>();
    // The player waiting for an opponent, or null.
    static Session feteQueue;

    static void FeteSchedule(Session session, SGSGameInfoReq req, SGSGameInfoResp resp)
    {
        DateTime day = DateTime.UtcNow.Date;
        resp.time = Now32();
        resp.feteInfo = new FeteInfo { type = 1, period = new TimePeriod { startTime = UnixSeconds(day), endTime = UnixSeconds(day.AddDays(1)) } };
    }

    static int UnixSeconds(DateTime utc)
    {
        return (int)new DateTimeOffset(utc, TimeSpan.Zero).ToUnixTimeSeconds();
    }

    static void FetePlayer(Session session, SGSGetFetePlayerInfoReq req, SGSGetFetePlayerInfoResp resp)
    {
        DateTime month = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1, 0, 0, 0, DateTimeKind.Utc);
        resp.seasonOpenTime = (uint)UnixSeconds(month);
        resp.seasonEndTime = (uint)UnixSeconds(month.AddMonths(1));
        lock (feteRecords)
        {
            resp.playerInfo = FeteRecord(req.roleid);
            FeteRecordInfo last;
            resp.lastRecord = feteLastBattles.TryGetValue(req.roleid, out last) ? last : null;
        }
    }

    static FetePlayerInfo FeteRecord(long roleId)
    {
        FetePlayerInfo record;
        if (!feteRecords.TryGetValue(roleId, out record))
        {
            record = feteRecords[roleId] = new FetePlayerInfo { roleid = roleId };
        }
        return record;
    }

    static void FeteReports(Session session, SGSGetFeteReportReq req, SGSGetFeteReportResp resp)
    {
        lock (feteRecords)
        {
            resp.reports.AddRange(feteReports);
        }
    }

    /// <summary>The player joins the queue, or is matched with the one waiting there and the battle starts.</summary>
    static void FeteStart(Session session, SGSGameStartReq req, SGSGameStartResp resp)
    {
        Session opponent;
        lock (feteRecords)
        {
            opponent = feteQueue;
            lock (sessions)
            {
                if (opponent != null && (opponent == session || !sessions.Contains(opponent)))
                {
                    opponent = null;
                }
            }
            feteQueue = opponent == null ? session : null;
        }
        if (opponent == null)
        {
            Log("  battle: " + session.RoleId + " waits for an opponent");
            return;
        }
        Random random = new Random((int)(opponent.RoleId ^ session.RoleId));
        RoomGeneralInfo settings = new RoomGeneralInfo { gamePlay = GamePlay.enmGamePlay_LW, gameMode = GameMode.enmGameMode_PK };
        Dictionary<string, string> song = PickSong(settings, random);
        if (song == null)
        {
            resp.nErrorCode = -1;
            return;
        }
        Log("  battle: " + opponent.RoleId + " against " + session.RoleId);
        Match match = new Match();
        match.players.Add(opponent);
        match.players.Add(session);
        match.ended = FeteEnded;
        BeginMatch(match, settings, song, random);
    }

    /// <summary>The battle's end: the records of the two (the first ranked wins unless the scores are equal) and its report.</summary>
    static void FeteEnded(List<BalanceResult> ranked)
    {
        if (ranked.Count < 2)
        {
            return;
        }
        BalanceResult winner = ranked[0], loser = ranked[1];
        int ret = winner.nScore > loser.nScore ? 1 : 0;
        FeteReportInfo report = new FeteReportInfo { winerID = winner.nRoleID, winerName = NameOf(winner.nRoleID), winerGameScore = (uint)winner.nScore, loserID = loser.nRoleID, loserName = NameOf(loser.nRoleID), loserGameScore = (uint)loser.nScore };
        lock (feteRecords)
        {
            FeteBattle(winner, loser, ret);
            FeteBattle(loser, winner, -ret);
            feteReports.Insert(0, report);
        }
        Log("  battle: " + report.winerName + " " + report.winerGameScore + ", " + report.loserName + " " + report.loserGameScore + (ret == 0 ? ": a draw" : ": " + report.winerName + " wins"));
        foreach (BalanceResult result in ranked)
        {
            Session player = Online(result.nRoleID);
            if (player != null)
            {
                player.Push((ushort)MSGID_SMALLGAMESERVER.MSGID_SGSC_NOTI_UPDATEFETEREPORT, new SGSUpdateFeteReportNoti { report = report });
            }
        }
    }

    /// <summary>The asked roles' public info and whether each is online (the last battle's opponent shows so).</summary>
    static void RoleListInfo(Session session, PDBGetRoleListInfoReq req, PDBGetRoleListInfoResp resp)
    {
        foreach (long roleId in req.arrRoleID)
        {
            resp.arrRoleGeneralInfo.Add(new RoleGeneralInfo { stRolePublicInfo = KnownRole(roleId), onlineState = Online(roleId) != null ? OnlineState.enmOnlineState_Normal : OnlineState.enmOnlineState_Offline });
        }
    }

    /// <summary>The roles that battled, ranked 1, 2, ... by dance score, then wins; each with its role's info.</summary>
    static List<FetePlayerInfo> FeteRanking()
    {
        List<FetePlayerInfo> ranked = new List<FetePlayerInfo>();
        lock (feteRecords)
        {
            foreach (FetePlayerInfo record in feteRecords.Values)
            {
                if (record.gameCount > 0)
                {
                    ranked.Add(new FetePlayerInfo { roleid = record.roleid, score = record.score, grade = record.grade, gameCount = record.gameCount, winCount = record.winCount, lostCount = record.lostCount, continueWin = record.continueWin, genInfo = new RoleGeneralInfo { stRolePublicInfo = KnownRole(record.roleid) } });
                }
            }
        }
        ranked.Sort((a, b) => a.score != b.score ? b.score.CompareTo(a.score) : b.winCount.CompareTo(a.winCount));
        for (int i = 0; i < ranked.Count; i++)
        {
            ranked[i].rank = i + 1;
        }
        return ranked;
    }

    /// <summary>The ranks asked for (fromRank to toRank).</summary>
    static void FeteRankList(Session session, SGSGetRankListReq req, SGSGetRankListResp resp)
    {
        resp.fromIndex = req.fromRank;
        resp.infoList.AddRange(FeteRanking().FindAll(r => r.rank >= req.fromRank && r.rank <= req.toRank));
    }

    /// <summary>The player's own place, rank -1 if he has not battled.</summary>
    static void MyFeteRank(Session session, SGSGetMyFeteRankReq req, SGSGetMyFeteRankResp resp)
    {
        resp.info = FeteRanking().Find(r => r.roleid == session.RoleId) ?? new FetePlayerInfo { roleid = session.RoleId, rank = -1 };
    }

    /// <summary>One battle in the player's record: 1 won, -1 lost, 0 a draw.</summary>
    static void FeteBattle(BalanceResult mine, BalanceResult theirs, int ret)
    {
        FetePlayerInfo record = FeteRecord(mine.nRoleID);
        record.gameCount++;
        record.winCount += ret == 1 ? 1 : 0;
        record.lostCount += ret == -1 ? 1 : 0;
        record.continueWin = ret == 1 ? record.continueWin + 1 : 0;
        record.score += mine.nScore;
        feteLastBattles[mine.nRoleID] = new FeteRecordInfo { enemyid = theirs.nRoleID, recordTime = Now(), changeScore = mine.nScore, gameRet = ret };
    }
}
