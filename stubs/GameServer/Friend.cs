// Stand-in for the game server's relation part (friends, black list): the relations and the friend
// requests made while the program runs, kept per role. A request is relayed to the addee's client;
// an answer tells both clients. Roles are found among those created in this run (by id or name).
// A gift leaves the sender's bag and is told to the friend with the relation sheet's animation.
using System.Collections.Generic;
using System.Xml;
using RALSAVO;

public static partial class GameServer
{
    // role -> (other role -> its relation to the other, the client's FriendType)
    static Dictionary<long, Dictionary<long, FriendType>> relations = new Dictionary<long, Dictionary<long, FriendType>>();
    // addee -> the roles that asked to be its friend
    static Dictionary<long, List<long>> friendRequests = new Dictionary<long, List<long>>();

    /// <summary>The name of a role created in this run, or null.</summary>
    static string NameOf(long roleId)
    {
        string account = AccountOf(roleId);
        lock (roles)
        {
            return account == null ? null : RoleName(roles[account]);
        }
    }

    static void SetRelation(long roleId, long otherId, FriendType type)
    {
        lock (relations)
        {
            Dictionary<long, FriendType> mine;
            if (!relations.TryGetValue(roleId, out mine))
            {
                relations[roleId] = mine = new Dictionary<long, FriendType>();
            }
            if (type == FriendType.enmFriendType_None)
            {
                mine.Remove(otherId);
            }
            else
            {
                mine[otherId] = type;
            }
        }
    }

    static FriendType RelationOf(long roleId, long otherId)
    {
        lock (relations)
        {
            Dictionary<long, FriendType> mine;
            FriendType type;
            return relations.TryGetValue(roleId, out mine) && mine.TryGetValue(otherId, out type) ? type : FriendType.enmFriendType_None;
        }
    }

    /// <summary>The notice goes to this client and to the other role's, if it is online.</summary>
    static void TellBoth(Session session, long otherId, ushort msgId, ProtoBuf.IExtensible noti)
    {
        session.Push(msgId, noti);
        Session other = Online(otherId);
        if (other != null)
        {
            other.Push(msgId, noti);
        }
    }

    static void GetRoleIDByName(Session session, PDBGetRoleIDByNameReq req, PDBGetRoleIDByNameResp resp)
    {
        resp.szRoleName = req.szRoleName;
        resp.nZoneID = req.nZoneID;
        lock (roles)
        {
            foreach (KeyValuePair<string, COSCreateRoleReq> role in roles)
            {
                if (RoleName(role.Value) == req.szRoleName)
                {
                    resp.nRoleID = RoleId(role.Key);
                    return;
                }
            }
        }
        resp.nErrorCode = 1;
    }

    /// <summary>The public info (and whether they are online) of the roles created in this run.</summary>
    static void GetRoleInfo(Session session, PDBGetRoleInfoReq req, PDBGetRoleInfoResp resp)
    {
        foreach (long roleId in req.arrRoleID)
        {
            resp.arrRolePublicInfo.Add(KnownRole(roleId));
            resp.arrRoleOnlineInfo.Add(new RoleOnlineInfo { nRoleID = roleId, onlineState = Online(roleId) != null ? OnlineState.ONLINE : OnlineState.OFFLINE, nChannelID = 0 });
        }
    }

    static void GetFriendList(Session session, RLSGetFriendListReq req, RLSGetFriendListResp resp)
    {
        resp.roleID = session.RoleId;
        if (req.friendTypeSpecified)
        {
            resp.friendType = req.friendType;
        }
        lock (relations)
        {
            Dictionary<long, FriendType> mine;
            if (!relations.TryGetValue(session.RoleId, out mine))
            {
                return;
            }
            foreach (KeyValuePair<long, FriendType> relation in mine)
            {
                if (!req.friendTypeSpecified || req.friendType == FriendType.FRIEND_ALL || req.friendType == relation.Value)
                {
                    resp.friendidList.Add(new FriendSimpleInfo { friendID = relation.Key, friendType = (int)relation.Value });
                }
            }
        }
    }

    /// <summary>One entry for each role asked about; friendType 0 where there is no relation.</summary>
    static void GetFriendInfo(Session session, RLSGetFriendInfoReq req, RLSGetFriendInfoResp resp)
    {
        foreach (long friendId in req.friendID)
        {
            resp.friendInfo.Add(new FriendInfo
            {
                roleID = session.RoleId,
                friendID = friendId,
                accountID = AccountOf(friendId) ?? string.Empty,
                friendName = NameOf(friendId) ?? string.Empty,
                level = 1,
                friendType = (int)RelationOf(session.RoleId, friendId),
            });
        }
    }

    /// <summary>The request goes to the addee (found by id or by name), online or when it asks next.</summary>
    static void AddFriend(Session session, RLSAddFriendReq req, RLSAddFriendResp resp)
    {
        long addeeId = req.addeeID;
        if (req.addDestType == AddDestType.enmAddDestType_ByName)
        {
            PDBGetRoleIDByNameResp found = new PDBGetRoleIDByNameResp();
            GetRoleIDByName(session, new PDBGetRoleIDByNameReq { szRoleName = req.addeeName }, found);
            addeeId = found.nRoleID;
        }
        string addeeName = NameOf(addeeId);
        if (addeeName == null || addeeId == session.RoleId)
        {
            resp.nErrorCode = 1;
            return;
        }
        resp.addeeID = addeeId;
        lock (friendRequests)
        {
            List<long> adders;
            if (!friendRequests.TryGetValue(addeeId, out adders))
            {
                friendRequests[addeeId] = adders = new List<long>();
            }
            if (!adders.Contains(session.RoleId))
            {
                adders.Add(session.RoleId);
            }
        }
        Session addee = Online(addeeId);
        if (addee != null)
        {
            addee.Push((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIEND, new RLSAddFriendNoti
            {
                adderID = session.RoleId,
                adderName = NameOf(session.RoleId) ?? string.Empty,
                addeeID = addeeId,
                addeeName = addeeName,
                message = req.message ?? string.Empty,
            });
        }
    }

    /// <summary>An accepted request makes both friends; both clients are told the answer.</summary>
    static void AnswerAddFriend(Session session, RLSAnswerAddFriendReq req, RLSAnswerAddFriendResp resp)
    {
        resp.adderID = req.adderID;
        bool asked;
        lock (friendRequests)
        {
            List<long> adders;
            asked = friendRequests.TryGetValue(session.RoleId, out adders) && adders.Remove(req.adderID);
        }
        if (!asked)
        {
            resp.nErrorCode = 1;
            return;
        }
        bool accepted = req.answerAddFriend == AnswerResultType.AnswerAccept || req.answerAddFriend == AnswerResultType.enmAnswerResultType_Accept;
        if (accepted)
        {
            SetRelation(session.RoleId, req.adderID, FriendType.Friend);
            SetRelation(req.adderID, session.RoleId, FriendType.Friend);
        }
        RLSAddFriendFinishNoti noti = new RLSAddFriendFinishNoti
        {
            answerAddFriend = accepted ? AnswerResultType.Agreed : AnswerResultType.AnswerRefuse,
            adderID = req.adderID,
            adderName = NameOf(req.adderID) ?? string.Empty,
            addeeID = session.RoleId,
            addeeName = NameOf(session.RoleId) ?? string.Empty,
        };
        TellBoth(session, req.adderID, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIENDFINISH, noti);
    }

    /// <summary>The relation goes on both sides; both clients are told.</summary>
    static void DeleteFriend(Session session, RLSDeleteFriendReq req, RLSDeleteFriendResp resp)
    {
        resp.deleteeID = req.deleteeID;
        resp.type = req.type;
        SetRelation(session.RoleId, req.deleteeID, FriendType.enmFriendType_None);
        SetRelation(req.deleteeID, session.RoleId, FriendType.enmFriendType_None);
        RLSDeleteFriendNoti noti = new RLSDeleteFriendNoti
        {
            deleterID = session.RoleId,
            deleterName = NameOf(session.RoleId) ?? string.Empty,
            deleteeID = req.deleteeID,
            deleteeName = NameOf(req.deleteeID) ?? string.Empty,
            type = req.type,
        };
        TellBoth(session, req.deleteeID, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_DELETEFRIEND, noti);
    }

    /// <summary>The idle players of the channel: the other roles logged in now (one channel here).</summary>
    static void GetChannelIdlePlayers(Session session, COSGetChannelIdlePlayersReq req, COSGetChannelIdlePlayersResp resp)
    {
        resp.nRoleID = session.RoleId;
        foreach (Session other in Others(session))
        {
            if (other.RoleId != 0)
            {
                RolePublicInfo role = KnownRole(other.RoleId);
                resp.arrRoleChannelIdleInfo.Add(new RoleChannelIdleInfo { nRoleID = role.nRoleID, szAccountID = role.szAccountID, szRoleName = role.szRoleName, nZoneID = role.nZoneID, gender = role.gender, nLevel = (uint)role.nLevel });
            }
        }
    }

    static void AddBlackList(Session session, RLSAddBlackListReq req, RLSAddBlackListResp resp)
    {
        resp.addeeID = req.addeeID;
        SetRelation(session.RoleId, req.addeeID, FriendType.Blacklist);
    }

    static void RemoveBlackList(Session session, RLSRemoveBlackListReq req, RLSRemoveBlackListResp resp)
    {
        resp.removeeID = req.removeeID;
        SetRelation(session.RoleId, req.removeeID, FriendType.enmFriendType_None);
    }

    /// <summary>The gift is taken from the sender's bag (refused when it holds less) and told to the friend if online.</summary>
    static void SendGiftToFriend(Session session, RLSSendGiftToFriendReq req, RLSSendGiftToFriendResp resp)
    {
        resp.nErrorCode = TakeItems(session.RoleId, "gift to " + req.friendID, req.arrGiftList.ConvertAll(g => new ItemExtra { nItemID = g.nItemID, nQuantity = g.nQuantity }));
        Session friend = Online(req.friendID);
        if (resp.nErrorCode != 0 || friend == null)
        {
            return;
        }
        foreach (RALSAVO.ItemBase gift in req.arrGiftList)
        {
            friend.Push((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_SENDGIFTTOFRIEND, new RLSSendGiftToFriendNoti
            {
                senderID = session.RoleId,
                senderName = NameOf(session.RoleId),
                receiverID = req.friendID,
                receiverName = NameOf(req.friendID),
                arrGiftList = gift,
                nAnimationType = GiftAnimation(gift.nItemID),
            });
        }
    }

    /// <summary>The gift's animation in the relation sheet (root/friendGift), or none.</summary>
    static int GiftAnimation(int itemId)
    {
        XmlDocument doc = SheetDocument("relation");
        if (doc != null)
        {
            foreach (XmlElement row in doc.SelectNodes("root/friendGift/*"))
            {
                if (row.GetAttribute("ItemID") == itemId.ToString())
                {
                    return int.Parse(row.GetAttribute("Animation"));
                }
            }
        }
        return RoleAnimation.None;
    }
}
