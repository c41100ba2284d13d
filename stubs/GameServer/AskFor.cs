// Part of the game server stand-in (see GameServer.cs): a role asks another to pay for goods, and a
// role gives goods to another (what a role pays for when it answers such an ask). The ask is passed to
// the asked role's client; given goods go into the givee's bag. No prices, no other game rules.
using RALSAVO;

public static partial class GameServer
{
    static int lastAskTransId;

    /// <summary>The error code of an ask of a role that is not logged in ("System error." in error.xml).</summary>
    const int AskeeAway = -1;

    /// <summary>Passes the ask, with an id of its own, to the asked role's client.</summary>
    static void AskFor(Session session, PDBAskForReq req, PDBAskForResp resp)
    {
        resp.nAskerID = req.nAskerID;
        Session askee = Online(req.nAskeeID);
        if (askee == null)
        {
            resp.nErrorCode = AskeeAway;
            return;
        }
        PDBAskForNoti noti = new PDBAskForNoti { nAskeeID = req.nAskeeID, stAskerPublicInfo = KnownRole(req.nAskerID), szMsg = req.szMsg, szAskTransID = "ask" + System.Threading.Interlocked.Increment(ref lastAskTransId) };
        noti.arrGoodsInfo.AddRange(req.arrGoodsInfo);
        askee.Push((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ASKFOR, noti);
    }

    /// <summary>Puts the given goods in the givee's bag.</summary>
    static void Give(Session session, PDBGiveReq req, PDBGiveResp resp)
    {
        resp.nGiveeID = req.nGiveeID;
        foreach (ItemExtra goods in req.arrGoodsInfo)
        {
            GiveItem(req.nGiveeID, goods.nItemID, System.Math.Max(goods.nQuantity, 1u));
            Log("role " + req.nGiverID + " gives item " + goods.nItemID + " x" + System.Math.Max(goods.nQuantity, 1u) + " to role " + req.nGiveeID + " (" + req.giveType + " " + req.szAskTransID + ")");
        }
    }
}
