// Stand-in server behaviour of the new activities' raffles (the lucky window's raffle tabs): the
// activity frames are the rows of the frame sheet (data/ResXML/cn/act_frames.xml); a raffle's board
// is a batch of its pool in the raffle sheet (act_raffles.xml, root/pool: the first, or the one the
// role switched to); a new board is dealt when the role resets the raffle or switches its batch, and
// told by a refresh notice; a strike at a
// place (a mole's hole, a card) costs the board's ticket from the role's bag and turns up one of the
// prizes not yet turned up, picked with a Random seeded from the role, the raffle and the place, and
// logged; the prize goes to the bag. What is kept lives in this run only.
using System;
using System.Collections.Generic;
using System.Globalization;
using RALSAVO;

public static partial class GameServer
{
    /// <summary>The ticket a strike costs (the raffle sheet's tickets are items of the item sheet).</summary>
    const int RaffleTicket = 5401;

    // (role, sub type) -> the role's board of that raffle.
    static Dictionary<Tuple<long, ActSubType>, List<RALSAVO.RafflePrize>> raffleBoards = new Dictionary<Tuple<long, ActSubType>, List<RALSAVO.RafflePrize>>();
    // (role, sub type) -> the pool's batch the role's board is dealt from (1 until switched).
    static Dictionary<Tuple<long, ActSubType>, int> raffleBatches = new Dictionary<Tuple<long, ActSubType>, int>();

    /// <summary>The rows of a raffle's pool in one batch.</summary>
    static List<Dictionary<string, string>> RafflePool(ActSubType subType, int batch)
    {
        return Sheet("act_raffles", "pool").FindAll(row => Convert.ToInt32(row["SubType"], 16) == (int)subType && SheetInt(row, "Batch") == batch);
    }

    static int RaffleBatch(long roleId, ActSubType subType)
    {
        int batch;
        return raffleBatches.TryGetValue(Tuple.Create(roleId, subType), out batch) ? batch : 1;
    }

    static void GetActFrame(Session session, ACTGetActFrameReq req, ACTGetActFrameResp resp)
    {
        resp.roleID = req.roleID;
        foreach (Dictionary<string, string> row in Sheet("act_frames"))
        {
            resp.arrFrameList.Add(new RALSAVO.NewActFrame
            {
                actType = (RALSAVO.NewActType)Convert.ToInt32(row["ActType"], 16),
                actSubType = (ActSubType)Convert.ToInt32(row["SubType"], 16),
                showTime = SheetTime(row, "ShowTime"),
                startTime = SheetTime(row, "StartTime"),
                endTime = SheetTime(row, "EndTime"),
                dispearTime = SheetTime(row, "DispearTime"),
            });
        }
    }

    /// <summary>The role's board of a raffle: its batch of the pool, each prize at no place yet (itemID 0 is the bomb).</summary>
    static List<RALSAVO.RafflePrize> RaffleBoard(long roleId, ActSubType subType)
    {
        Tuple<long, ActSubType> key = Tuple.Create(roleId, subType);
        List<RALSAVO.RafflePrize> board;
        if (!raffleBoards.TryGetValue(key, out board))
        {
            board = raffleBoards[key] = new List<RALSAVO.RafflePrize>();
            foreach (Dictionary<string, string> row in RafflePool(subType, RaffleBatch(roleId, subType)))
            {
                string[] prize = row["PrizeList"].Split('-');
                board.Add(new RALSAVO.RafflePrize { itemID = int.Parse(prize[0]), quantity = int.Parse(prize[1]), topPrize = SheetInt(row, "ShowPrize") });
            }
        }
        return board;
    }

    static void GetActRaffleInfo(Session session, ACTGetRaffleInfoReq req, ACTGetRaffleInfoResp resp)
    {
        resp.roleID = req.roleID;
        resp.actSubType = req.actSubType;
        resp.nStartTime = req.nStartTime;
        resp.stItemCost = new RALSAVO.ItemBase { nItemID = RaffleTicket, nQuantity = 1 };
        lock (raffleBoards)
        {
            resp.nPoolBatch = RaffleBatch(session.RoleId, req.actSubType);
            resp.prizeList.AddRange(RaffleBoard(session.RoleId, req.actSubType));
        }
    }

    /// <summary>Switches the role's raffle to another batch of its pool (refused for a batch the sheet lacks): a new board is dealt from it.</summary>
    static void ActRaffleBatch(Session session, ACTRaffleBatchReq req, ACTRaffleBatchResp resp)
    {
        resp.roleID = req.roleID;
        resp.actSubType = req.actSubType;
        resp.nStartTime = req.nStartTime;
        resp.nBatch = req.nBatch;
        if (RafflePool(req.actSubType, req.nBatch).Count == 0)
        {
            resp.nErrorCode = 1;
            return;
        }
        lock (raffleBoards)
        {
            raffleBatches[Tuple.Create(session.RoleId, req.actSubType)] = req.nBatch;
        }
        Log("  raffle " + req.actSubType + " of role " + session.RoleId + " switches to batch " + req.nBatch);
        DealAgain(session, req.actSubType, req.nStartTime);
    }

    /// <summary>Resets the role's raffle: a new board from its batch.</summary>
    static void ActRaffleRefresh(Session session, ACTRaffleRefreshReq req, ACTRaffleRefreshResp resp)
    {
        resp.roleID = req.roleID;
        resp.actSubType = req.actSubType;
        resp.nStartTime = req.nStartTime;
        Log("  raffle " + req.actSubType + " of role " + session.RoleId + " is reset");
        DealAgain(session, req.actSubType, req.nStartTime);
    }

    /// <summary>Deals the role a new board of its raffle and tells the client by the refresh notice.</summary>
    static void DealAgain(Session session, ActSubType subType, int startTime)
    {
        ACTRaffleRefreshNoti noti = new ACTRaffleRefreshNoti { roleID = session.RoleId, actSubType = subType, nStartTime = startTime, reason = RALSAVO.RefreshReason.enmRefreshReason_Normal, stItemCost = new RALSAVO.ItemBase { nItemID = RaffleTicket, nQuantity = 1 } };
        lock (raffleBoards)
        {
            raffleBoards.Remove(Tuple.Create(session.RoleId, subType));
            noti.prizeList.AddRange(RaffleBoard(session.RoleId, subType));
        }
        session.Push((ushort)MSGID_ACTSERVER.MSGID_ACTC_NOTI_RAFFLEREFRESH, noti);
    }

    /// <summary>
    /// A strike at place nIndex: refused at a place already struck, after the bomb, or without a ticket;
    /// else a prize not turned up yet is picked for the place.
    /// </summary>
    static void ActRaffle(Session session, ACTRaffleReq req, ACTRaffleResp resp)
    {
        resp.roleID = req.roleID;
        resp.actSubType = req.actSubType;
        resp.nStartTime = req.nStartTime;
        resp.nIndex = req.nIndex;
        resp.stItemCost = new RALSAVO.ItemBase { nItemID = RaffleTicket, nQuantity = 1 };
        lock (raffleBoards)
        {
            List<RALSAVO.RafflePrize> board = RaffleBoard(session.RoleId, req.actSubType);
            List<RALSAVO.RafflePrize> left = board.FindAll(p => p.received == 0);
            if (left.Count == 0 || board.Exists(p => p.received != 0 && (p.id == req.nIndex || p.itemID == 0)))
            {
                resp.nErrorCode = 1;
                return;
            }
            resp.nErrorCode = TakeItems(session.RoleId, "a strike", new List<ItemExtra> { new ItemExtra { nItemID = RaffleTicket, nQuantity = 1 } });
            if (resp.nErrorCode != 0)
            {
                return;
            }
            RALSAVO.RafflePrize prize = left[new Random((int)session.RoleId ^ (int)req.actSubType * 31 ^ req.nIndex * 7919 ^ board.Count - left.Count).Next(left.Count)];
            prize.id = req.nIndex;
            prize.received = 1;
            resp.rafflePrize = prize;
            Log(string.Format(CultureInfo.InvariantCulture, "  raffle {0} of role {1}, place {2} (seeded): item {3} x{4}", req.actSubType, session.RoleId, req.nIndex, prize.itemID, prize.quantity));
            if (prize.itemID != 0)
            {
                GiveItem(session.RoleId, prize.itemID, (uint)prize.quantity);
            }
        }
    }
}
