// Part of the stand-in game server (see GameServer.cs): the channels and rooms kept while it runs.
// A client enters a channel of the channel sheet (the server picks one when the client names none),
// gets the channel's rooms, creates a room there, joins a listed room or a quick match (the server
// picks the room, seeded from the request), follows a player into his room or is invited into one,
// leaves or is put out. The room keeps its play type,
// mode, song and scene (create room, room settings), which the match (Match.cs) plays. The room's
// other players and the channel's other clients get the notices the client waits for. A listed
// room's password must be given to join it (a quick match passes locked rooms by); no capacity or
// level checks.
using System;
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    /// <summary>A room: its general info as the creator asked for it, and its players in join order.</summary>
    sealed class Room
    {
        public RoomGeneralInfo General;
        public readonly List<Session> Players = new List<Session>();
        public readonly Dictionary<Session, RoleRoomGeneralInfo> States = new Dictionary<Session, RoleRoomGeneralInfo>();
    }

    // By room index; a deleted room's place stays null. Lock it for the rooms and the channels.
    static readonly List<Room> rooms = new List<Room>();
    // The channel each client last entered.
    static readonly Dictionary<Session, int> channels = new Dictionary<Session, int>();

    /// <summary>The error code of a join with another password than the room's (its row in error.xml tells so).</summary>
    const int WrongRoomPassword = -2;

    static void EnterChannel(Session session, COSEnterChannelReq req, COSEnterChannelResp resp)
    {
        int channel = req.nChannelID;
        if (channel == 0)
        {
            List<Dictionary<string, string>> sheet = Sheet("channel").FindAll(r => r.GetValueOrDefault("RealmType") == ((int)req.realm).ToString());
            if (sheet.Count > 0)
            {
                channel = int.Parse(sheet[new Random((int)req.realm).Next(sheet.Count)]["ChannelID"]);
                Log(string.Format("  picked channel {0} of realm {1}", channel, req.realm));
            }
        }
        resp.nRoleID = session.RoleId;
        resp.nChannelID = channel;
        resp.stRoleChannelInfo = new RoleChannelInfo { nRoleID = session.RoleId, nChannelID = channel };
        lock (rooms)
        {
            channels[session] = channel;
            resp.stChannelDetailInfo = new ChannelDetailInfo();
            foreach (Room room in rooms)
            {
                if (room != null && room.General.nChannelID == channel && Prune(room))
                {
                    resp.stChannelDetailInfo.arrRoomList.Add(ListInfo(room));
                }
            }
        }
    }

    /// <summary>The channels of each realm asked for, from the channel sheet, with the clients in each.</summary>
    static void GetRealmInfo(Session session, COSGetRealmInfoReq req, COSGetRealmInfoResp resp)
    {
        resp.nRoleID = session.RoleId;
        foreach (RealmType realm in req.arrRealmType)
        {
            RealmInfo info = new RealmInfo();
            foreach (Dictionary<string, string> row in Sheet("channel").FindAll(r => r.GetValueOrDefault("RealmType") == ((int)realm).ToString()))
            {
                int channel = int.Parse(row["ChannelID"]);
                lock (rooms)
                {
                    info.arrChannelStatus.Add(new ChannelStatus { realmType = realm, nChannelID = channel, nCurPlayerCount = (uint)InChannel(channel, null).Count, nMaxPlayerCount = uint.Parse(row["MaxPlayerCount"]) });
                }
            }
            resp.arrRealmInfo.Add(info);
        }
    }

    static void CreateRoom(Session session, COSCreateRoomReq req, COSCreateRoomResp resp)
    {
        Room room;
        lock (rooms)
        {
            LeaveRoom(session, ExitRoomReason.enmExitRoomReason_ChangeRoom);
            room = new Room();
            room.General = new RoomGeneralInfo
            {
                nRoomIndex = rooms.Count,
                nRoomID = rooms.Count + 1,
                nChannelID = channels.GetValueOrDefault(session),
                szRoomName = req.szRoomName,
                szPassword = req.szPassword,
                roomType = req.roomtype,
                gameMode = req.gameMode,
                gamePlay = req.gamePlay,
                nBackgroundID = req.nBackgroundID,
                nOwnerID = session.RoleId,
                roomState = RoomState.Idle,
            };
            rooms.Add(room);
            AddPlayer(room, session);
            resp.stRoomDetailInfo = Detail(room);
        }
        Log(string.Format("  room {0} '{1}' created by {2}", room.General.nRoomIndex, room.General.szRoomName, session.RoleId));
        foreach (Session other in InChannel(room.General.nChannelID, session))
        {
            other.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_CREATEROOM, new COSCreateRoomNoti { nRoleID = session.RoleId, notiType = RoomNotiType.enmRoomNotiType_New, stRoomGeneralInfo = room.General });
        }
    }

    static void JoinRoom(Session session, COSJoinRoomReq req, COSJoinRoomResp resp)
    {
        Room room = null;
        lock (rooms)
        {
            if (req.nRoomIndex >= 0)
            {
                room = RoomAt(req.nRoomIndex);
            }
            else
            {
                // Quick match: the server picks one of the channel's rooms that are not dancing.
                int channel = channels.GetValueOrDefault(session);
                List<Room> open = rooms.FindAll(r => r != null && r.General.nChannelID == channel && r.General.roomState != RoomState.Dancing && r.General.szPassword == "" && !r.Players.Contains(session) && Prune(r));
                if (open.Count > 0)
                {
                    room = open[new Random((int)req.nRoleID ^ open.Count).Next(open.Count)];
                    Log(string.Format("  quick match picked room {0} of {1}", room.General.nRoomIndex, open.Count));
                }
            }
            if (room == null || !Prune(room))
            {
                Log("  no room to join");
                resp.nErrorCode = 1;
                return;
            }
            if (req.szPassword != room.General.szPassword)
            {
                Log("  wrong password for room " + room.General.nRoomIndex);
                resp.nErrorCode = WrongRoomPassword;
                return;
            }
        }
        resp.nRoleID = session.RoleId;
        resp.stRoomDetailInfo = Join(session, room, req.joinMeans);
        resp.stRoleRoomDetailInfo = resp.stRoomDetailInfo.arrPlayerRoomDetailInfo[resp.stRoomDetailInfo.arrPlayerRoomDetailInfo.Count - 1];
    }

    static Room RoomAt(int index)
    {
        return index >= 0 && index < rooms.Count ? rooms[index] : null;
    }

    /// <summary>
    /// Puts the client into the room (out of the one it was in, into the room's channel): the room's
    /// other players hear it, the channel sees the new count. The room as the new player sees it.
    /// </summary>
    static RoomDetailInfo Join(Session session, Room room, JoinMeans joinMeans)
    {
        RoomDetailInfo detail;
        RoleRoomDetailInfo mine;
        lock (rooms)
        {
            LeaveRoom(session, ExitRoomReason.enmExitRoomReason_ChangeRoom);
            channels[session] = room.General.nChannelID;
            AddPlayer(room, session);
            detail = Detail(room);
            mine = detail.arrPlayerRoomDetailInfo[room.Players.Count - 1];
        }
        COSJoinRoomNoti noti = new COSJoinRoomNoti { nRoleID = session.RoleId, stRolePublicInfo = Public(session), stRoleRoomDetailInfo = mine, stAvatarInfo = new AvatarInfo { nRoleID = session.RoleId }, joinMeans = joinMeans };
        foreach (Session other in room.Players.ToArray())
        {
            if (other != session)
            {
                other.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_JOINROOM, noti);
            }
        }
        RoomChanged(room, session);
        return detail;
    }

    /// <summary>The room the target is in, for the client to follow it there.</summary>
    static void Track(Session session, COSTrackReq req, COSTrackResp resp)
    {
        Session target = Online(req.nTargetID);
        resp.nRoleID = session.RoleId;
        lock (rooms)
        {
            Room room = target != null ? RoomOf(target) : null;
            if (room == null || !Prune(room))
            {
                resp.nErrorCode = 1;
                return;
            }
            resp.stRoomGeneralInfo = General(room);
        }
    }

    /// <summary>Each player asked who is online is told of the invite into the inviter's room.</summary>
    static void InvitePlayer(Session session, COSInvitePlayerReq req, COSInvitePlayerResp resp)
    {
        RoomGeneralInfo room;
        lock (rooms)
        {
            Room r = RoomOf(session);
            if (r == null)
            {
                resp.nErrorCode = 1;
                return;
            }
            room = General(r);
        }
        resp.nRoleID = session.RoleId;
        foreach (long id in req.arrPlayerList)
        {
            Session invitee = Online(id);
            resp.arrPlayerList.Add(id);
            resp.arrInviteResult.Add(invitee != null ? InviteResult.enmInviteResult_Success : InviteResult.enmInviteResult_Failed);
            if (invitee != null)
            {
                invitee.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_INVITEPLAYER, new COSInvitePlayerNoti { nRoleID = session.RoleId, nInviteeID = id, stRolePublicInfo = Public(session), stRoleChannelInfo = new RoleChannelInfo { nRoleID = session.RoleId, nChannelID = room.nChannelID }, stRoomGeneralInfo = room, gamemeans = req.gamemeans });
            }
        }
    }

    /// <summary>The inviter hears the answer; an invitee who agrees is put into the room.</summary>
    static void AnswerInvite(Session session, COSAnswerInviteReq req, COSAnswerInviteResp resp)
    {
        Session inviter = Online(req.nInvitorID);
        if (inviter != null)
        {
            inviter.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ANSWERINVITE, new COSAnswerInviteNoti { nRoleID = session.RoleId, nInvitorID = req.nInvitorID, answer = req.answer });
        }
        resp.nRoleID = session.RoleId;
        if (req.answer != RALSAVO.Answer.enmAnswer_Agree)
        {
            return;
        }
        Room room;
        lock (rooms)
        {
            room = RoomAt(req.nRoomIndex);
            if (room == null || !Prune(room))
            {
                resp.nErrorCode = 1;
                return;
            }
        }
        resp.stRoomDetailInfo = Join(session, room, JoinMeans.enmJoinMeans_Invite);
        resp.stRoleRoomDetailInfo = resp.stRoomDetailInfo.arrPlayerRoomDetailInfo[resp.stRoomDetailInfo.arrPlayerRoomDetailInfo.Count - 1];
        resp.stRoleChannelInfo = new RoleChannelInfo { nRoleID = session.RoleId, nChannelID = room.General.nChannelID };
    }

    static void ExitRoom(Session session, COSExitRoomReq req, COSExitRoomResp resp)
    {
        resp.nRoleID = session.RoleId;
        lock (rooms)
        {
            LeaveRoom(session, ExitRoomReason.enmExitRoomReason_Normal);
        }
    }

    /// <summary>The room's new scene, song, difficulty, play type and mode, as the room settings send them.</summary>
    static void SetRoomParam(Session session, GASSetRoomParamReq req, GASSetRoomParamResp resp)
    {
        Room room;
        lock (rooms)
        {
            room = RoomOf(session);
            if (room == null)
            {
                resp.nErrorCode = 1;
                return;
            }
            RoomGeneralInfo g = room.General;
            for (int i = 0; i < req.arrParamType.Count && i < req.arrParams.Count; i++)
            {
                int value = req.arrParams[i];
                switch (req.arrParamType[i])
                {
                    case ParamType.enmParamType_Scene: g.nSceneID = value; break;
                    case ParamType.enmParamType_Music: g.nMusicID = value; break;
                    case ParamType.enmParamType_MusicLevel: g.musicLevel = (MusicLevel)value; break;
                    case ParamType.enmParamType_GamePlay: g.gamePlay = (GamePlay)value; break;
                    case ParamType.enmParamType_GameMode: g.gameMode = (GameMode)value; break;
                }
            }
        }
        RoomChanged(room, session);
    }

    /// <summary>A player's action in the room (its place as it walks, a boat or a seat): told to the room's players.</summary>
    static void DoAction(Session session, GASDoActionReq req, GASDoActionResp resp)
    {
        List<Session> players;
        GASDoActionNoti noti = new GASDoActionNoti { nRoleID = session.RoleId, actionID = req.actionID };
        noti.arr32Params.AddRange(req.arr32Params);
        noti.arr64Params.AddRange(req.arr64Params);
        lock (rooms)
        {
            Room room = RoomOf(session);
            if (room == null)
            {
                resp.nErrorCode = 1;
                return;
            }
            noti.nRoomIndex = room.General.nRoomIndex;
            players = new List<Session>(room.Players);
        }
        foreach (Session s in players)
        {
            s.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_DOACTION, noti);
        }
    }

    /// <summary>The settings of the client's room (a blank one outside a room).</summary>
    static RoomGeneralInfo RoomSettings(Session session)
    {
        lock (rooms)
        {
            Room room = RoomOf(session);
            return room != null ? room.General : new RoomGeneralInfo();
        }
    }

    static void KickPlayer(Session session, GASKickPlayerReq req, GASKickPlayerResp resp)
    {
        Session victim = Online(req.nVictimID);
        lock (rooms)
        {
            Room room = RoomOf(session);
            if (room == null || victim == null || !room.Players.Contains(victim))
            {
                resp.nErrorCode = 1;
                return;
            }
            victim.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_KICKPLAYER, new GASKickPlayerNoti { nRoleID = session.RoleId, nVictimID = req.nVictimID, nRoomIndex = room.General.nRoomIndex, reason = ExitRoomReason.enmExitRoomReason_BeKicked });
            LeaveRoom(victim, ExitRoomReason.enmExitRoomReason_BeKicked);
        }
    }

    static void Ready(Session session, GASReadyReq req, GASReadyResp resp)
    {
        SetRoomState(session, PlayerRoomState.enmPlayerRoomState_Ready);
    }

    static void CancelReady(Session session, GASCancelReadyReq req, GASCancelReadyResp resp)
    {
        SetRoomState(session, PlayerRoomState.enmPlayerRoomState_InRoom);
    }

    /// <summary>The player's state in its room, told to all the room's players.</summary>
    static void SetRoomState(Session session, PlayerRoomState state)
    {
        List<Session> players;
        lock (rooms)
        {
            Room room = RoomOf(session);
            if (room == null)
            {
                return;
            }
            room.States[session].playerRoomState = state;
            players = new List<Session>(room.Players);
        }
        foreach (Session s in players)
        {
            if (state == PlayerRoomState.enmPlayerRoomState_Ready)
            {
                s.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_READY, new GASReadyNoti { nRoleID = session.RoleId, playerRoomState = state });
            }
            else
            {
                s.Push((ushort)MSGID_GAMESERVER.MSGID_GASC_NOTI_CANCELREADY, new GASCancelReadyNoti { nRoleID = session.RoleId, playerRoomState = state });
            }
        }
    }

    /// <summary>
    /// Takes the client out of its room: the players left hear it (the client itself too when it was
    /// put out); the first player left becomes the host; an empty room is deleted for the channel.
    /// </summary>
    static void LeaveRoom(Session session, ExitRoomReason reason)
    {
        Room room = RoomOf(session);
        if (room == null)
        {
            return;
        }
        bool host = room.States[session].bIsHost;
        room.Players.Remove(session);
        room.States.Remove(session);
        Log(string.Format("  {0} left room {1} ({2})", session.RoleId, room.General.nRoomIndex, reason));
        COSExitRoomNoti noti = new COSExitRoomNoti { nRoleID = session.RoleId, nRoomIndex = room.General.nRoomIndex, reason = reason };
        List<Session> told = new List<Session>(room.Players);
        if (reason == ExitRoomReason.enmExitRoomReason_BeKicked)
        {
            told.Add(session);
        }
        foreach (Session other in told)
        {
            other.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_EXITROOM, noti);
        }
        if (Prune(room))
        {
            if (host)
            {
                room.States[room.Players[0]].bIsHost = true;
                room.General.nOwnerID = room.Players[0].RoleId;
            }
            RoomChanged(room, session);
            return;
        }
        rooms[room.General.nRoomIndex] = null;
        foreach (Session other in InChannel(room.General.nChannelID, session))
        {
            other.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_DELETEROOM, new COSDeleteRoomNoti { nRoomIndex = room.General.nRoomIndex, deletedReason = RoomDeleteReason.enmDeletedReason_NoPlayer, stRoomGeneralInfo = room.General });
        }
    }

    static void AddPlayer(Room room, Session session)
    {
        room.Players.Add(session);
        room.States[session] = new RoleRoomGeneralInfo
        {
            nRoleID = session.RoleId,
            nRoomIndex = room.General.nRoomIndex,
            nRoomID = room.General.nRoomID,
            roomType = room.General.roomType,
            bIsHost = room.Players.Count == 1,
        };
    }

    /// <summary>Drops the players whose client has gone; whether any player is left.</summary>
    static bool Prune(Room room)
    {
        lock (sessions)
        {
            foreach (Session gone in room.Players.FindAll(s => !sessions.Contains(s)))
            {
                room.Players.Remove(gone);
                room.States.Remove(gone);
            }
        }
        if (room.Players.Count > 0 && !room.States[room.Players[0]].bIsHost && !room.Players.Exists(s => room.States[s].bIsHost))
        {
            room.States[room.Players[0]].bIsHost = true;
        }
        return room.Players.Count > 0;
    }

    static Room RoomOf(Session session)
    {
        return rooms.Find(r => r != null && r.Players.Contains(session));
    }

    /// <summary>The channel's other clients hear the room's new player count.</summary>
    static void RoomChanged(Room room, Session session)
    {
        COSRoomGeneralUpdateNoti noti = new COSRoomGeneralUpdateNoti { nChannelID = room.General.nChannelID };
        lock (rooms)
        {
            General(room);
            noti.arrRoomGeneralInfo.Add(room.General);
        }
        foreach (Session other in InChannel(room.General.nChannelID, session))
        {
            other.Push((ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ROOMGENERALUPDATE, noti);
        }
    }

    static List<Session> InChannel(int channel, Session except)
    {
        lock (rooms)
        {
            List<Session> list = new List<Session>();
            foreach (Session s in Others(except))
            {
                if (channels.GetValueOrDefault(s, -1) == channel)
                {
                    list.Add(s);
                }
            }
            return list;
        }
    }

    static RolePublicInfo Public(Session session)
    {
        COSCreateRoleReq role;
        lock (roles)
        {
            roles.TryGetValue(session.Account ?? string.Empty, out role);
        }
        return PublicInfo(session.RoleId, session.Account, role != null ? role.nZoneID : 0, role != null ? RoleName(role) : session.Account, role != null ? role.gender : Gender.enmGender_Female);
    }

    /// <summary>The room's general info with its current host and counts.</summary>
    static RoomGeneralInfo General(Room room)
    {
        RoomGeneralInfo g = room.General;
        Session host = room.Players.Find(s => room.States[s].bIsHost);
        g.nCurPlayerCount = (uint)room.Players.Count;
        g.nFemaleCount = (uint)room.Players.FindAll(s => Public(s).gender == Gender.enmGender_Female).Count;
        if (host != null)
        {
            RolePublicInfo info = Public(host);
            g.nHostID = host.RoleId;
            g.szHostName = info.szRoleName;
            g.hostGender = info.gender;
        }
        return g;
    }

    static RoomDetailInfo Detail(Room room)
    {
        RoomDetailInfo detail = new RoomDetailInfo { stRoomGeneralInfo = General(room) };
        foreach (Session s in room.Players)
        {
            detail.arrPlayerPublicInfo.Add(Public(s));
            detail.arrPlayerAvatarInfo.Add(new AvatarInfo { nRoleID = s.RoleId });
            detail.arrPlayerRoomDetailInfo.Add(new RoleRoomDetailInfo { stRoleRoomGeneralInfo = room.States[s] });
        }
        return detail;
    }

    static RoomListInfo ListInfo(Room room)
    {
        RoomGeneralInfo g = General(room);
        return new RoomListInfo
        {
            nRoomIndex = g.nRoomIndex,
            nRoomID = g.nRoomID,
            szRoomName = g.szRoomName,
            roomType = g.roomType,
            bLocked = !string.IsNullOrEmpty(g.szPassword),
            gameMode = g.gameMode,
            gamePlay = g.gamePlay,
            roomState = g.roomState,
            nCurPlayerCount = g.nCurPlayerCount,
            nFemaleCount = g.nFemaleCount,
            nHostID = g.nHostID,
            szRoleName = g.szHostName,
        };
    }
}
