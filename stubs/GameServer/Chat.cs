// The chat server's part of the stand-in. A line sent to the current channel is pushed to the
// sender's room (in a room), one to the guild channel to the guild's members online, one to another
// channel or a horn to every connected client, a private line to its sender and to the partner when
// he is online: the client shows its own lines when the notice comes back. The lines are kept while
// the program runs, for the history that CHSGetMsgReq asks for.
using System;
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    static List<ChatMsgInfo> chatLines = new List<ChatMsgInfo>();

    /// <summary>
    /// A line to the current channel goes to the sender's room (when he is in one), a guild line to
    /// his guild's members online; other channels to everyone.
    /// </summary>
    static void MultiCastChat(Session session, CHSMultiCastChatReq req, CHSMultiCastChatResp resp)
    {
        CHSChatNoti noti = new CHSChatNoti { chatMsgInfo = ChatLine(session, req.multiType, req.content, req.chatSytle, 0) };
        List<Session> hearers = null;
        if (req.multiType == ChatType.type_current)
        {
            lock (rooms)
            {
                Room current = RoomOf(session);
                hearers = current == null ? null : new List<Session>(current.Players);
            }
        }
        else if (req.multiType == ChatType.type_guild)
        {
            hearers = new List<Session>();
            lock (guilds)
            {
                GuildMemberInfo sender;
                if (guildMembers.TryGetValue(session.RoleId, out sender))
                {
                    foreach (GuildMemberInfo member in guildMembers.Values)
                    {
                        Session online = member.guildID == sender.guildID ? Online(member.roleID) : null;
                        if (online != null)
                        {
                            hearers.Add(online);
                        }
                    }
                }
            }
        }
        if (hearers == null)
        {
            ChatToAll(session, (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT, noti);
            return;
        }
        Log("  to " + hearers.Count + " players of the " + (req.multiType == ChatType.type_guild ? "guild" : "room"));
        foreach (Session player in hearers)
        {
            ChatPush(player, (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT, noti);
        }
    }

    static void BroadCastChat(Session session, CHSBroadCastChatReq req, CHSBroadCastChatResp resp)
    {
        CHSBroadCastChatNoti noti = new CHSBroadCastChatNoti { chatMsgInfo = ChatLine(session, req.broadType, req.content, 0, 0) };
        noti.chatMsgInfo.speakerCardID = req.speakerCardID;
        ChatToAll(session, (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_BROADCASTCHAT, noti);
    }

    static void CenterBroadCastChat(Session session, CHSCenterBroadCastChatReq req, CHSCenterBroadCastChatResp resp)
    {
        CHSBroadCastChatNoti noti = new CHSBroadCastChatNoti { chatMsgInfo = ChatLine(session, req.broadType, req.content, 0, 0) };
        noti.chatMsgInfo.speakerCardID = req.speakerCardID;
        ChatToAll(session, (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_BROADCASTCHAT, noti);
    }

    /// <summary>A private line: to each partner online, and back to the sender.</summary>
    static void CenterMultiCastChat(Session session, CHSCenterMultiCastChatReq req, CHSCenterMultiCastChatResp resp)
    {
        foreach (long dest in req.destRoleIDList)
        {
            CHSChatNoti noti = new CHSChatNoti { chatMsgInfo = ChatLine(session, req.multiType, req.content, 0, dest) };
            session.Push((ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT, noti);
            Session partner = Online(dest);
            if (partner == null)
            {
                Log("  role " + dest + " is not online: the line is kept");
                continue;
            }
            if (partner != session)
            {
                ChatPush(partner, (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT, noti);
            }
        }
    }

    /// <summary>The kept private lines between the role and the one asked for (at login, all of the role's).</summary>
    static void GetMsg(Session session, CHSGetMsgReq req, CHSGetMsgResp resp)
    {
        resp.chatType = req.chatType;
        resp.roleID = req.roleID;
        long self = session.RoleId;
        lock (chatLines)
        {
            foreach (ChatMsgInfo line in chatLines)
            {
                bool mine = line.roleID == self || line.destRoleID == self;
                bool partner = req.roleID == self || line.roleID == req.roleID || line.destRoleID == req.roleID;
                if (line.chatType == ChatType.type_private && mine && partner)
                {
                    resp.chatMsgInfoList.Add(line);
                }
            }
        }
    }

    static ChatMsgInfo ChatLine(Session session, ChatType type, string content, int style, long dest)
    {
        ChatMsgInfo line = new ChatMsgInfo
        {
            chatType = type,
            roleID = session.RoleId,
            roleName = NameOf(session.RoleId) ?? string.Empty,
            content = content,
            chatSytle = style,
            timestamp = Now32()
        };
        if (dest != 0)
        {
            line.destRoleID = dest;
            line.destRoleName = NameOf(dest) ?? string.Empty;
        }
        lock (chatLines)
        {
            chatLines.Add(line);
        }
        return line;
    }

    /// <summary>The line to every logged-in client, the sender's own first.</summary>
    static void ChatToAll(Session session, ushort msgId, ProtoBuf.IExtensible noti)
    {
        session.Push(msgId, noti);
        foreach (Session other in Others(session))
        {
            if (other.RoleId != 0)
            {
                ChatPush(other, msgId, noti);
            }
        }
    }

    /// <summary>A line to another client; one whose connection has just gone is passed over.</summary>
    static void ChatPush(Session other, ushort msgId, ProtoBuf.IExtensible noti)
    {
        try
        {
            other.Push(msgId, noti);
        }
        catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException)
        {
            Log("  role " + other.RoleId + " has gone: " + e.Message);
        }
    }
}
