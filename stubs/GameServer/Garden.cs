// The garden's part of the stand-in: each garden's message board is kept while the program runs.
// A message left or deleted is pushed (RLSGardenGetMsgNoti, flag 1 added, 0 deleted) to its
// writer and to the board's owner when he is online, as the client updates an open board from it.
using System;
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    static Dictionary<long, List<GardenMsgInfo>> gardenBoards = new Dictionary<long, List<GardenMsgInfo>>();
    static int gardenMsgSerial;

    static List<GardenMsgInfo> GardenBoard(long roleId)
    {
        if (!gardenBoards.TryGetValue(roleId, out List<GardenMsgInfo> board))
        {
            board = gardenBoards[roleId] = new List<GardenMsgInfo>();
        }
        return board;
    }

    static void GardenGetMsg(Session session, RLSGardenGetMsgReq req, RLSGardenGetMsgResp resp)
    {
        lock (gardenBoards)
        {
            resp.arrMessage.AddRange(GardenBoard(req.nRoleID));
        }
    }

    static void GardenAddMsg(Session session, RLSGardenAddMsgReq req, RLSGardenAddMsgResp resp)
    {
        GardenMsgInfo msg = new GardenMsgInfo
        {
            fromId = (uint)session.RoleId,
            toId = req.toID,
            content = req.content,
            time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
        };
        lock (gardenBoards)
        {
            msg.serialNum = ++gardenMsgSerial;
            GardenBoard(req.nRoleID).Add(msg);
        }
        GardenBoardNoti(session, req.nRoleID, msg, 1);
    }

    static void GardenDelMsg(Session session, RLSGardenDelMsgReq req, RLSGardenDelMsgResp resp)
    {
        GardenMsgInfo msg;
        lock (gardenBoards)
        {
            List<GardenMsgInfo> board = GardenBoard(req.nRoleID);
            msg = board.Find(m => m.serialNum == req.serialNum);
            if (msg == null)
            {
                Log("  no message " + req.serialNum + " on the board of " + req.nRoleID);
                return;
            }
            board.Remove(msg);
        }
        GardenBoardNoti(session, req.nRoleID, msg, 0);
    }

    static void GardenBoardNoti(Session session, long hostId, GardenMsgInfo msg, int flag)
    {
        RLSGardenGetMsgNoti noti = new RLSGardenGetMsgNoti { nRoleID = hostId, msg = msg, flag = flag };
        session.Push((ushort)MSGID_RELATIONSERVER.MSG_RLS_GARDEN_GET_MSG_NOTI, noti);
        Session host = Online(hostId);
        if (host != null && host != session)
        {
            host.Push((ushort)MSGID_RELATIONSERVER.MSG_RLS_GARDEN_GET_MSG_NOTI, noti);
        }
    }
}
