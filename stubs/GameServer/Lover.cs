// Stand-in for the game server's lovers: a confession spends its card from the confesser's bag and is
// relayed to the confessee's client; the answer is told to both, and an accepted one makes the two
// lovers, kept for this run (each role's lover info lists the other). Lover levels, values and tasks
// are the real server's rules: not kept here.
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    // role -> its lover
    static readonly Dictionary<long, long> lovers = new Dictionary<long, long>();
    // the couples made in this run, the first made first: confesser, confessee (under the lock of lovers)
    static readonly List<long[]> couples = new List<long[]>();

    static void Confess(Session session, RLSConfessReq req, RLSConfessResp resp)
    {
        resp.nErrorCode = TakeItems(session.RoleId, "confession to " + req.confesseeID, new List<ItemExtra> { new ItemExtra { nItemID = (int)req.confessIDCard, nQuantity = 1 } });
        Session confessee = Online(req.confesseeID);
        if (resp.nErrorCode != 0 || confessee == null)
        {
            return;
        }
        confessee.Push((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CONFESS, new RLSConfessNoti
        {
            confesserID = session.RoleId,
            confesserName = NameOf(session.RoleId),
            confesseeID = req.confesseeID,
            confesseeName = NameOf(req.confesseeID),
            confessIDCard = req.confessIDCard,
            msg = req.msg,
        });
    }

    static void AnswerConfess(Session session, RLSAnswerConfessReq req, RLSAnswerConfessResp resp)
    {
        bool accepted = req.confessResult == AnswerResultType.AnswerAccept || req.confessResult == AnswerResultType.enmAnswerResultType_Accept;
        if (accepted)
        {
            lock (lovers)
            {
                couples.Add(new[] { req.confesserID, session.RoleId });
                lovers[req.confesserID] = session.RoleId;
                lovers[session.RoleId] = req.confesserID;
            }
        }
        TellBoth(session, req.confesserID, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CONFESSRESULT, new RLSConfessResultNoti
        {
            confesserID = req.confesserID,
            confesserName = NameOf(req.confesserID) ?? string.Empty,
            confesseeID = session.RoleId,
            confesseeName = NameOf(session.RoleId) ?? string.Empty,
            confessResult = accepted ? AnswerResultType.Agreed : AnswerResultType.AnswerRefuse,
        });
    }

    static void GetLoverInfo(Session session, RLSGetLoverInfoReq req, RLSGetLoverInfoResp resp)
    {
        long roleId = req.roleID != 0 ? req.roleID : session.RoleId;
        long loverId;
        lock (lovers)
        {
            if (!lovers.TryGetValue(roleId, out loverId))
            {
                return;
            }
        }
        RLSGetFriendInfoResp friendship = new RLSGetFriendInfoResp();
        GetFriendInfo(session, new RLSGetFriendInfoReq { friendID = { loverId } }, friendship);
        resp.loverInfo = new LoverInfo { roleID = roleId, loverID = loverId, loverFrindship = friendship.friendInfo[0] };
    }
}
