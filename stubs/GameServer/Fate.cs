// Stand-in for the game server's fate lots (the notes of the fate screen): the lots written in this
// run, kept with their writer. A player's list holds the lots of the others (the latest twelve, the
// screen's slots); a lot read is given whole. Counts, costs and lot timers are the real server's rules:
// not kept here.
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    const int FateSlots = 12;
    static readonly List<TLInfo> lots = new List<TLInfo>();

    static void SendLot(Session session, RLSTLSendLotReq req, RLSTLSendLotResp resp)
    {
        lock (lots)
        {
            req.info.id = lots.Count + 1;
            req.info.sourcePlayer = new TLPlayerInfo { roleid = session.RoleId, name = NameOf(session.RoleId) };
            lots.Add(req.info);
        }
        Log("lot " + req.info.id + " kept: " + Describe(req.info));
    }

    static void GetLots(Session session, RLSTLGetLotReq req, RLSTLGetLotResp resp)
    {
        lock (lots)
        {
            for (int i = lots.Count - 1; i >= 0 && resp.infos.Count < FateSlots; i--)
            {
                if (lots[i].sourcePlayer.roleid != session.RoleId)
                {
                    resp.infos.Add(lots[i]);
                }
            }
        }
    }

    static void ReadLot(Session session, RLSTLReadLotReq req, RLSTLReadLotResp resp)
    {
        lock (lots)
        {
            resp.infos = lots.Find(lot => lot.id == req.id);
        }
        if (resp.infos == null)
        {
            resp.nErrorCode = 1;
        }
    }
}
