// Stand-in server behaviour of the daily raffle (the RandDaily wheel): it runs today; its slots
// are the prize sheet's rows (randomGain); each role has one free draw a day, the slot picked with
// a Random seeded from the role and the day and logged; the prize drawn waits until the role takes
// it into its bag; the draws are kept as the role's own and everyone's records. What is kept lives in this run only.
using System;
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    // role -> the day (yyyy-MM-dd) of its last draw, and the slot id drawn and not yet taken.
    static Dictionary<long, string> raffleDays = new Dictionary<long, string>();
    static Dictionary<long, int> rafflePending = new Dictionary<long, int>();
    // the draws taken, newest last: role id, time, items.
    static List<RflCommonRecord> raffleRecords = new List<RflCommonRecord>();
    static List<long> raffleRecordRoles = new List<long>();

    static int Now32()
    {
        return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    static void GetRaffleFrameInfo(Session session, ACSGetRaffleFrameInfoReq req, ACSGetRaffleFrameInfoResp resp)
    {
        int today = (int)new DateTimeOffset(DateTime.UtcNow.Date).ToUnixTimeSeconds();
        resp.arrFrameInfo.Add(new RflFrameInfo { type = RaffleType.RAFFLE_DAILY, startTime = today, endTime = today + 86400 });
    }

    /// <summary>The daily raffle of the role: a slot a prize sheet row (its id the row's place from 1), a free draw while today's is not used.</summary>
    static RflInfo DailyRaffle(long roleId)
    {
        RflInfo info = new RflInfo { type = RaffleType.RAFFLE_DAILY };
        List<Dictionary<string, string>> prizes = Sheet("randomGain");
        for (int i = 0; i < prizes.Count; i++)
        {
            RflPrize prize = new RflPrize { id = i + 1 };
            prize.arrItem.Add(new RALSAVO.ItemBase { nItemID = SheetInt(prizes[i], "ItemID"), nQuantity = 1 });
            info.arrPrize.Add(prize);
        }
        lock (raffleDays)
        {
            info.hasPrize = rafflePending.ContainsKey(roleId) ? 1 : 0;
        }
        return info;
    }

    static void GetRaffleInfo(Session session, ACSGetRaffleInfoReq req, ACSGetRaffleInfoResp resp)
    {
        if (req.type == RaffleType.RAFFLE_DAILY)
        {
            resp.arrInfo.Add(DailyRaffle(session.RoleId));
        }
    }

    /// <summary>A draw: refused when today's free draw is used, a prize waits, or the wheel is empty; else the slot picked is kept until taken.</summary>
    static void RaffleOperate(Session session, ACSRaffleOperateReq req, ACSRaffleOperateResp resp)
    {
        resp.operate = req.operate;
        resp.type = req.type;
        resp.times = req.times;
        RflInfo info = DailyRaffle(session.RoleId);
        string today = DateTime.UtcNow.ToString("yyyy-MM-dd");
        lock (raffleDays)
        {
            string last;
            if (req.type != RaffleType.RAFFLE_DAILY || req.operate != RALSAVO.RaffleOperate.enmRaffleOperate_GoRaffle || info.arrPrize.Count == 0
                || (raffleDays.TryGetValue(session.RoleId, out last) && last == today) || rafflePending.ContainsKey(session.RoleId))
            {
                resp.nErrorCode = 1;
                return;
            }
            RflPrize prize = info.arrPrize[new Random((int)session.RoleId ^ today.GetHashCode()).Next(info.arrPrize.Count)];
            raffleDays[session.RoleId] = today;
            rafflePending[session.RoleId] = prize.id;
            resp.resultID = prize.id;
            Log(string.Format("  daily raffle for {0} (seeded): slot {1}, item {2}", session.RoleId, prize.id, prize.arrItem[0].nItemID));
        }
    }

    /// <summary>Gives the prize the role drew (to its bag) and keeps the draw in the records.</summary>
    static void GetRafflePrize(Session session, ACSGetRafflePrizeReq req, ACSGetRafflePrizeResp resp)
    {
        RflInfo info = DailyRaffle(session.RoleId);
        lock (raffleDays)
        {
            int id;
            RflPrize prize = rafflePending.TryGetValue(session.RoleId, out id) ? info.arrPrize.Find(p => p.id == id) : null;
            if (prize == null)
            {
                resp.nErrorCode = 1;
                return;
            }
            rafflePending.Remove(session.RoleId);
            resp.arrPrize.AddRange(prize.arrItem);
            GiveItems(session.RoleId, prize.arrItem);
            RflCommonRecord record = new RflCommonRecord { szRoleName = KnownRole(session.RoleId).szRoleName, nTime = Now32() };
            record.arrItem.AddRange(prize.arrItem);
            raffleRecords.Add(record);
            raffleRecordRoles.Add(session.RoleId);
        }
    }

    /// <summary>The records: the role's own (rcdType 1) or everyone's (2).</summary>
    static void GetRaffleRecord(Session session, ACSGetRaffleRecordReq req, ACSGetRaffleRecordResp resp)
    {
        resp.rflType = req.rflType;
        resp.rcdType = req.rcdType;
        lock (raffleDays)
        {
            for (int i = 0; i < raffleRecords.Count; i++)
            {
                if (req.rcdType == 2)
                {
                    resp.arrCommonRecord.Add(raffleRecords[i]);
                }
                else if (raffleRecordRoles[i] == session.RoleId)
                {
                    RflSelfRecord self = new RflSelfRecord { nTime = raffleRecords[i].nTime };
                    self.arrItem.AddRange(raffleRecords[i].arrItem);
                    resp.arrSelfRecord.Add(self);
                }
            }
        }
    }
}
