// Stand-in server behaviour of the new activities' raffles (the lucky window's raffle tabs): the
// activity frames are the rows of the frame sheet (data/ResXML/cn/act_frames.xml); a raffle's board
// is the first batch of its pool in the raffle sheet (act_raffles.xml, root/pool); a strike at a hole
// costs the board's ticket from the role's bag and turns up one of the prizes not yet turned up,
// picked with a Random seeded from the role, the raffle and the hole, and logged; the prize goes to
// the bag. What is kept lives in this run only.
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

    /// <summary>The role's board of a raffle: the pool's first batch, each prize at no hole yet (itemID 0 is the bomb).</summary>
    static List<RALSAVO.RafflePrize> RaffleBoard(long roleId, ActSubType subType)
    {
        Tuple<long, ActSubType> key = Tuple.Create(roleId, subType);
        List<RALSAVO.RafflePrize> board;
        if (!raffleBoards.TryGetValue(key, out board))
        {
            board = raffleBoards[key] = new List<RALSAVO.RafflePrize>();
            foreach (Dictionary<string, string> row in Sheet("act_raffles", "pool"))
            {
                string[] prize = row["PrizeList"].Split('-');
                if (Convert.ToInt32(row["SubType"], 16) == (int)subType && SheetInt(row, "Batch") == 1)
                {
                    board.Add(new RALSAVO.RafflePrize { itemID = int.Parse(prize[0]), quantity = int.Parse(prize[1]), topPrize = SheetInt(row, "ShowPrize") });
                }
            }
        }
        return board;
    }

    static void GetActRaffleInfo(Session session, ACTGetRaffleInfoReq req, ACTGetRaffleInfoResp resp)
    {
        resp.roleID = req.roleID;
        resp.actSubType = req.actSubType;
        resp.nStartTime = req.nStartTime;
        resp.nPoolBatch = 1;
        resp.stItemCost = new RALSAVO.ItemBase { nItemID = RaffleTicket, nQuantity = 1 };
        lock (raffleBoards)
        {
            resp.prizeList.AddRange(RaffleBoard(session.RoleId, req.actSubType));
        }
    }

    /// <summary>
    /// A strike at hole nIndex: refused at a hole already struck, after the bomb, or without a ticket;
    /// else a prize not turned up yet is picked for the hole.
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
            Log(string.Format(CultureInfo.InvariantCulture, "  raffle {0} of role {1}, hole {2} (seeded): item {3} x{4}", req.actSubType, session.RoleId, req.nIndex, prize.itemID, prize.quantity));
            if (prize.itemID != 0)
            {
                lock (bags)
                {
                    Bag(session.RoleId).Add(new ItemUnit { nItemInsID = ++lastItemInsId, nItemID = prize.itemID, nItemType = ItemSheetType(prize.itemID), nQuantity = (uint)prize.quantity });
                }
            }
        }
    }
}
