// Part of the game server stand-in (see GameServer.cs): trades between two players in this run.
// An ask is relayed to the other player's client; an agreed answer opens the trade on both. Each
// side's offer (units of its bag) and its two confirms are kept, and every change goes to both
// clients as the whole state. Once both have confirmed the trade the offers change bags (the
// trade fails, nothing moved, if a bag no longer holds its offer); a cancel ends it for both.
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    /// <summary>One open trade: the asker's side first.</summary>
    sealed class Trade
    {
        public readonly List<TransferInfo> sides = new List<TransferInfo>();

        public TransferInfo Side(long roleId)
        {
            return sides.Find(s => s.nRoleID == roleId);
        }
    }

    // role id -> the trade it is in.
    static readonly Dictionary<long, Trade> trades = new Dictionary<long, Trade>();

    /// <summary>The error code of a trade request from a role in no trade, or to a role that can't trade now.</summary>
    const int TradeRefused = -1;

    static void TransferAsk(Session session, COSTransferAskReq req, COSTransferAskResp resp)
    {
        Session other = Online(req.nAnswerID);
        lock (trades)
        {
            if (other == null || trades.ContainsKey(req.nAnswerID) || trades.ContainsKey(session.RoleId))
            {
                resp.nErrorCode = TradeRefused;
                return;
            }
        }
        other.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERASK, new COSTransferAskNoti { stAskRoleInfo = KnownRole(session.RoleId), stAnswerRoleInfo = KnownRole(req.nAnswerID) });
    }

    /// <summary>An agreed answer opens the trade and tells both clients; any other answer tells the asker.</summary>
    static void TransferAnswer(Session session, COSTransferAnswerReq req, COSTransferAnswerResp resp)
    {
        COSTransferAnswerNoti noti = new COSTransferAnswerNoti { answer = req.answer, stAskRoleInfo = KnownRole(req.nAskID), stAnswerRoleInfo = KnownRole(session.RoleId) };
        if (req.answer != RALSAVO.Answer.ANSWER_AGREE)
        {
            Session asker = Online(req.nAskID);
            if (asker != null)
                asker.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERANSWER, noti);
            return;
        }
        lock (trades)
        {
            if (Online(req.nAskID) == null || trades.ContainsKey(req.nAskID) || trades.ContainsKey(session.RoleId))
            {
                resp.nErrorCode = TradeRefused;
                return;
            }
            Trade trade = new Trade();
            trade.sides.Add(new TransferInfo { nRoleID = req.nAskID });
            trade.sides.Add(new TransferInfo { nRoleID = session.RoleId });
            trades[req.nAskID] = trades[session.RoleId] = trade;
            Log("trade opened between " + req.nAskID + " and " + session.RoleId);
        }
        TellBoth(session, req.nAskID, (ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERANSWER, noti);
    }

    /// <summary>The role's trade, or null (callers hold the lock on trades).</summary>
    static Trade TradeOf(long roleId)
    {
        Trade trade;
        return trades.TryGetValue(roleId, out trade) ? trade : null;
    }

    /// <summary>Sends the trade's whole state to both sides.</summary>
    static void TellTrade(Trade trade)
    {
        COSTransferInfoUpdateNoti noti = new COSTransferInfoUpdateNoti();
        noti.arrTransferInfo.AddRange(trade.sides);
        foreach (TransferInfo side in trade.sides)
        {
            Session client = Online(side.nRoleID);
            if (client != null)
                client.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERINFOUPDATE, noti);
        }
    }

    /// <summary>Ends the trade and tells both sides how it ended (callers hold the lock on trades).</summary>
    static void EndTrade(Trade trade, TransResult result)
    {
        foreach (TransferInfo side in trade.sides)
        {
            trades.Remove(side.nRoleID);
        }
        Log("trade between " + trade.sides[0].nRoleID + " and " + trade.sides[1].nRoleID + ": " + result);
        COSTransferResultNoti noti = new COSTransferResultNoti { nAskID = trade.sides[0].nRoleID, nAnswerID = trade.sides[1].nRoleID, result = result };
        foreach (TransferInfo side in trade.sides)
        {
            Session client = Online(side.nRoleID);
            if (client != null)
                client.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERRESULT, noti);
        }
    }

    /// <summary>Puts (more of) a unit of the role's bag in its offer; refused for more than the bag holds.</summary>
    static void TransferAddItem(Session session, COSTransferAddItemReq req, COSTransferAddItemResp resp)
    {
        resp.nRoleID = session.RoleId;
        resp.nErrorCode = TradeRefused;
        lock (trades)
        {
            Trade trade = TradeOf(session.RoleId);
            ItemExtra offer = req.stTransferItem;
            if (trade == null || offer == null)
                return;
            List<ItemExtra> items = trade.Side(session.RoleId).arrTransferItem;
            ItemExtra offered = items.Find(i => i.nItemInsID == offer.nItemInsID);
            uint quantity = offer.nQuantity + (offered != null ? offered.nQuantity : 0);
            lock (bags)
            {
                ItemUnit unit = Bag(session.RoleId).Find(u => u.nItemInsID == offer.nItemInsID);
                if (unit == null || unit.nQuantity < quantity)
                    return;
                if (offered == null)
                    items.Add(offered = new ItemExtra { nItemInsID = unit.nItemInsID, nItemID = unit.nItemID });
                offered.nQuantity = quantity;
            }
            resp.nErrorCode = 0;
            TellTrade(trade);
        }
    }

    static void TransferRemoveItem(Session session, COSTransferRemoveItemReq req, COSTransferRemoveItemResp resp)
    {
        resp.nRoleID = session.RoleId;
        resp.nItemInsID = req.nItemInsID;
        lock (trades)
        {
            Trade trade = TradeOf(session.RoleId);
            if (trade == null || trade.Side(session.RoleId).arrTransferItem.RemoveAll(i => i.nItemInsID == req.nItemInsID) == 0)
            {
                resp.nErrorCode = TradeRefused;
                return;
            }
            TellTrade(trade);
        }
    }

    static void TransferConfirmItem(Session session, COSTransferConfirmItemReq req, COSTransferConfirmItemResp resp)
    {
        resp.nRoleID = session.RoleId;
        lock (trades)
        {
            Trade trade = TradeOf(session.RoleId);
            if (trade == null)
            {
                resp.nErrorCode = TradeRefused;
                return;
            }
            trade.Side(session.RoleId).bItemConfirm = true;
            TellTrade(trade);
        }
    }

    /// <summary>Confirms (or withdraws) the trade; with both sides' items and trade confirmed, the offers change bags.</summary>
    static void TransferConfirm(Session session, COSTransferConfirmReq req, COSTransferConfirmResp resp)
    {
        resp.nRoleID = session.RoleId;
        resp.bConfirm = req.bConfirm;
        lock (trades)
        {
            Trade trade = TradeOf(session.RoleId);
            if (trade == null || (req.bConfirm && !trade.sides.TrueForAll(s => s.bItemConfirm)))
            {
                resp.nErrorCode = TradeRefused;
                return;
            }
            trade.Side(session.RoleId).bTranConfirm = req.bConfirm;
            if (!trade.sides.TrueForAll(s => s.bTranConfirm))
            {
                TellTrade(trade);
                return;
            }
            EndTrade(trade, ExchangeOffers(trade) ? TransResult.TRANSFER_SUCCESS : TransResult.TRANSFER_FAILED);
        }
    }

    /// <summary>Moves each side's offer into the other side's bag, as new units; false, nothing moved, if a bag lacks its offer.</summary>
    static bool ExchangeOffers(Trade trade)
    {
        lock (bags)
        {
            foreach (TransferInfo side in trade.sides)
            {
                foreach (ItemExtra item in side.arrTransferItem)
                {
                    ItemUnit unit = Bag(side.nRoleID).Find(u => u.nItemInsID == item.nItemInsID);
                    if (unit == null || unit.nQuantity < item.nQuantity)
                        return false;
                }
            }
            foreach (TransferInfo side in trade.sides)
            {
                long receiver = trade.sides.Find(s => s != side).nRoleID;
                foreach (ItemExtra item in side.arrTransferItem)
                {
                    ItemUnit unit = Bag(side.nRoleID).Find(u => u.nItemInsID == item.nItemInsID);
                    TakeItem(Bag(side.nRoleID), item.nItemInsID, item.nItemID, item.nQuantity);
                    ItemUnit received = new ItemUnit { nItemInsID = ++lastItemInsId, nItemID = unit.nItemID, nItemType = unit.nItemType, nQuantity = item.nQuantity, nLevel = unit.nLevel, nRank = unit.nRank, nMaxRank = unit.nMaxRank };
                    Bag(receiver).Add(received);
                    Log("role " + receiver + " holds item " + received.nItemID + " x" + received.nQuantity + " as instance " + received.nItemInsID + " from role " + side.nRoleID);
                }
            }
        }
        return true;
    }

    static void TransferCancel(Session session, COSTransferCancelReq req, COSTransferCancelResp resp)
    {
        resp.nRoleID = session.RoleId;
        lock (trades)
        {
            Trade trade = TradeOf(session.RoleId);
            if (trade == null)
            {
                resp.nErrorCode = TradeRefused;
                return;
            }
            EndTrade(trade, TransResult.TRANSFER_CANCEL);
        }
    }
}
