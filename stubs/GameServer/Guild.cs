// Stand-in for the game server's guilds (see GameServer.cs): the guilds created in this run, their
// members, the applications to them and their event logs, kept while the program runs. A guild holds as many members
// as the guild-level sheet (data/ResXML/cn/guildLevel.xml) gives its level.
using System;
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    static readonly Dictionary<uint, GuildInfo> guilds = new Dictionary<uint, GuildInfo>();
    static readonly Dictionary<long, GuildMemberInfo> guildMembers = new Dictionary<long, GuildMemberInfo>();
    // guild id -> applicant role -> when it applied
    static readonly Dictionary<uint, Dictionary<long, uint>> guildApplies = new Dictionary<uint, Dictionary<long, uint>>();
    // guild id -> its event log, oldest first
    static readonly Dictionary<uint, List<GuildEvent>> guildEvents = new Dictionary<uint, List<GuildEvent>>();
    // role -> the day (days since 1970) he last signed in to his guild
    static readonly Dictionary<long, uint> guildSignDays = new Dictionary<long, uint>();

    static uint Now()
    {
        return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    static uint GuildCapacity(uint level)
    {
        foreach (Dictionary<string, string> row in Sheet("guildLevel"))
        {
            if (row["Level"] == level.ToString())
            {
                return uint.Parse(row["MemberContain"]);
            }
        }
        return 0;
    }

    /// <summary>Logs an event of the guild with the names of the roles it concerns ('|' between them).</summary>
    static void AddGuildEvent(uint guildId, GuildEventType type, params long[] roles)
    {
        List<GuildEvent> log;
        if (!guildEvents.TryGetValue(guildId, out log))
        {
            guildEvents[guildId] = log = new List<GuildEvent>();
        }
        string[] names = Array.ConvertAll(roles, roleId => KnownRole(roleId).szRoleName);
        log.Add(new GuildEvent { guildID = guildId, eventID = (uint)log.Count + 1, eventType = type, time = Now(), events = string.Join("|", names) });
    }

    /// <summary>The asker's guild's events from fromID to toID, newest first.</summary>
    static void GuildEvents(Session session, RLSGetGuildEventReq req, RLSGetGuildEventResp resp)
    {
        lock (guilds)
        {
            GuildMemberInfo member;
            List<GuildEvent> log;
            if (!guildMembers.TryGetValue(session.RoleId, out member) || !guildEvents.TryGetValue(member.guildID, out log))
            {
                return;
            }
            for (int i = log.Count - 1; i >= 0; i--)
            {
                if (log[i].eventID >= req.fromID && log[i].eventID <= req.toID)
                {
                    resp.guildEvent.Add(log[i]);
                }
            }
        }
    }

    static void AddMember(GuildInfo guild, long roleId, GuildPostType post)
    {
        guildMembers[roleId] = new GuildMemberInfo { roleID = roleId, guildID = guild.guildID, joinTime = Now(), postIndex = post, szGuildName = guild.guildName };
        guild.memberNum++;
        Log(string.Format("  guild {0} '{1}' takes role {2} as {3} ({4}/{5})", guild.guildID, guild.guildName, roleId, post, guild.memberNum, guild.memContain));
        AddGuildEvent(guild.guildID, post == GuildPostType.enmGuildPostType_Master ? GuildEventType.enmGuildEventType_Create : GuildEventType.enmGuildEventType_Join, roleId);
    }

    static void CreateGuild(Session session, RLSCreateGuildReq req, RLSCreateGuildResp resp)
    {
        lock (guilds)
        {
            RolePublicInfo master = KnownRole(session.RoleId);
            GuildInfo guild = new GuildInfo
            {
                guildID = (uint)(guilds.Count + 1), guildName = req.guildName, declaration = req.decalaration,
                creatorID = session.RoleId, creatorName = master.szRoleName, masterID = session.RoleId, masterName = master.szRoleName,
                createTime = Now(), guildLevel = 1, memContain = GuildCapacity(1), nZoneID = master.nZoneID, rank = guilds.Count + 1
            };
            guilds.Add(guild.guildID, guild);
            AddMember(guild, session.RoleId, GuildPostType.enmGuildPostType_Master);
        }
    }

    static void RoleGuild(Session session, RLSGetRoleGuildInfoReq req, RLSGetRoleGuildInfoResp resp)
    {
        lock (guilds)
        {
            GuildMemberInfo member;
            if (guildMembers.TryGetValue(req.roleid, out member))
            {
                resp.guildInfo = guilds[member.guildID];
                Buildings(resp.guildInfo);
                resp.memberInfo = member;
            }
        }
    }

    static void GuildCount(Session session, RLSGetGuildCountReq req, RLSGetGuildCountResp resp)
    {
        lock (guilds)
        {
            resp.guildCount = (uint)guilds.Count;
        }
    }

    static void GuildList(Session session, RLSGetGuildInfoListReq req, RLSGetGuildInfoListResp resp)
    {
        resp.fromIndex = req.fromIndex;
        resp.byType = req.byType;
        lock (guilds)
        {
            // Newest first, so a new guild still gathering members is on the list's first page.
            List<GuildInfo> newest = new List<GuildInfo>(guilds.Values);
            newest.Reverse();
            for (int i = (int)req.fromIndex; i <= req.toIndex && i < newest.Count; i++)
            {
                resp.guildInfoList.Add(newest[i]);
            }
        }
    }

    static void FindGuild(Session session, RLSFindGuildReq req, RLSFindGuildResp resp)
    {
        lock (guilds)
        {
            foreach (GuildInfo guild in guilds.Values)
            {
                if (req.findType == FindType.enmFindType_ByName ? guild.guildName == req.guildName : guild.guildID == req.guildID)
                {
                    resp.guildInfo = guild;
                    resp.rank = (uint)guild.rank;
                }
            }
        }
    }

    /// <summary>
    /// Join_Auto (quick join) takes the player into the first guild with room; Join_ByAssign is an
    /// application to that guild, kept for its leader; APPLY_CANCEL withdraws one; Directly takes
    /// the role into the guild (the sender's own when the id is 0), as a leader passing an application.
    /// </summary>
    static void JoinGuild(Session session, RLSJoinGuildReq req, RLSJoinGuildResp resp)
    {
        resp.joinType = req.joinType;
        lock (guilds)
        {
            if (req.joinType == JoinType.Join_Auto)
            {
                GuildInfo open = null;
                foreach (GuildInfo guild in guilds.Values)
                {
                    if (open == null && guild.memberNum < guild.memContain)
                    {
                        open = guild;
                    }
                }
                if (open == null || guildMembers.ContainsKey(req.roleID))
                {
                    resp.nErrorCode = 1;
                    return;
                }
                AddMember(open, req.roleID, GuildPostType.enmGuildPostType_None);
            }
            else if (req.joinType == JoinType.Directly)
            {
                GuildMemberInfo sender;
                uint guildId = req.guildID != 0 || !guildMembers.TryGetValue(session.RoleId, out sender) ? req.guildID : sender.guildID;
                Dictionary<long, uint> applies;
                if (!guilds.ContainsKey(guildId) || guildMembers.ContainsKey(req.roleID))
                {
                    resp.nErrorCode = 1;
                    return;
                }
                AddMember(guilds[guildId], req.roleID, GuildPostType.enmGuildPostType_None);
                // The one taken in hears of it, if he is online.
                Session joiner = Online(req.roleID);
                if (joiner != null && req.roleID != session.RoleId)
                {
                    joiner.Push((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_JOINGUILD, new RLSJoinGuildNoti { stInviterInfo = KnownRole(session.RoleId), stGuildInfo = guilds[guildId] });
                }
                if (guildApplies.TryGetValue(guildId, out applies))
                {
                    applies.Remove(req.roleID);
                }
            }
            else if (req.joinType == JoinType.APPLY_CANCEL)
            {
                Dictionary<long, uint> applies;
                if (guildApplies.TryGetValue(req.guildID, out applies))
                {
                    applies.Remove(req.roleID);
                }
            }
            else if (guilds.ContainsKey(req.guildID))
            {
                Dictionary<long, uint> applies;
                if (!guildApplies.TryGetValue(req.guildID, out applies))
                {
                    guildApplies[req.guildID] = applies = new Dictionary<long, uint>();
                }
                applies[req.roleID] = Now();
            }
        }
    }

    /// <summary>
    /// With a guild id, the roles that applied to it (for its leader); else the guilds that the
    /// role applied to.
    /// </summary>
    static void ApplyList(Session session, RLSGetApplyListReq req, RLSGetApplyListResp resp)
    {
        lock (guilds)
        {
            resp.guildID = req.guildID;
            foreach (KeyValuePair<uint, Dictionary<long, uint>> applies in guildApplies)
            {
                foreach (KeyValuePair<long, uint> apply in applies.Value)
                {
                    if (req.guildID != 0 && applies.Key == req.guildID)
                    {
                        resp.roleGenInfo.Add(new RoleGeneralInfo { stRolePublicInfo = KnownRole(apply.Key), onlineState = Online(apply.Key) != null ? OnlineState.enmOnlineState_Normal : OnlineState.enmOnlineState_Offline });
                        resp.applyTime.Add(apply.Value);
                    }
                    else if (req.guildID == 0 && apply.Key == req.roleID)
                    {
                        resp.guildInfos.Add(guilds[applies.Key]);
                        resp.applyTime.Add(apply.Value);
                    }
                }
            }
        }
    }

    static void GuildMemberList(Session session, RLSGetGuildMemberInfoListReq req, RLSGetGuildMemberInfoListResp resp)
    {
        lock (guilds)
        {
            foreach (GuildMemberInfo member in guildMembers.Values)
            {
                if (member.guildID == req.guildID)
                {
                    member.genInfo = new RoleGeneralInfo { stRolePublicInfo = KnownRole(member.roleID), onlineState = Online(member.roleID) != null ? OnlineState.enmOnlineState_Normal : OnlineState.enmOnlineState_Offline };
                    resp.memberInfoList.Add(member);
                }
            }
        }
    }

    /// <summary>The roles of the list, members of the asker's guild, take the post.</summary>
    static void SetPostMember(Session session, RLSSetPostMemberReq req, RLSSetPostMemberResp resp)
    {
        lock (guilds)
        {
            GuildMemberInfo member;
            foreach (long roleId in req.roleList)
            {
                if (guildMembers.TryGetValue(roleId, out member) && member.guildID == req.guildID && guildMembers.ContainsKey(session.RoleId) && guildMembers[session.RoleId].guildID == req.guildID)
                {
                    member.postIndex = (GuildPostType)req.postIndex;
                    AddGuildEvent(req.guildID, member.postIndex == GuildPostType.enmGuildPostType_None ? GuildEventType.enmGuildEventType_Demotion : GuildEventType.enmGuildEventType_Promotion, roleId);
                    Log(string.Format("  guild {0}: role {1} takes post {2}", req.guildID, roleId, member.postIndex));
                }
            }
        }
    }

    static void SetDeclaration(Session session, RLSSetDeclarationReq req, RLSSetDeclarationResp resp)
    {
        lock (guilds)
        {
            GuildMemberInfo member;
            if (!guildMembers.TryGetValue(session.RoleId, out member))
            {
                resp.nErrorCode = 1;
                return;
            }
            guilds[member.guildID].declaration = req.declaration;
        }
    }

    /// <summary>The master renames his guild; an empty name is refused.</summary>
    static void SetGuildName(Session session, RLSSetGuildNameReq req, RLSSetGuildNameResp resp)
    {
        lock (guilds)
        {
            GuildMemberInfo member;
            if (!guildMembers.TryGetValue(session.RoleId, out member) || member.postIndex != GuildPostType.enmGuildPostType_Master || req.szGuildName == string.Empty)
            {
                resp.nErrorCode = 1;
                return;
            }
            GuildInfo guild = guilds[member.guildID];
            guild.guildName = resp.szGuildName = req.szGuildName;
            foreach (GuildMemberInfo each in guildMembers.Values)
            {
                if (each.guildID == guild.guildID)
                {
                    each.szGuildName = guild.guildName;
                }
            }
            Log(string.Format("  guild {0} is renamed '{1}'", guild.guildID, guild.guildName));
        }
    }

    /// <summary>A role in no guild has no guild tasks, so its theme music is refused.</summary>
    static void GuildThemeMusic(Session session, RLSGetGuildThemeMusicReq req, RLSGetGuildThemeMusicResp resp)
    {
        lock (guilds)
        {
            if (!guildMembers.ContainsKey(req.nRoleID))
            {
                resp.nErrorCode = 1;
            }
        }
    }

    /// <summary>
    /// The master asks to disband his guild (nOperate 1): it waits a day to be disbanded (guildState 1
    /// from nLastDisbandTime, as the member list counts it down); nOperate 0 keeps it.
    /// </summary>
    static void DisbandGuild(Session session, RLSDisbandGuildReq req, RLSDisbandGuildResp resp)
    {
        resp.nOperate = req.nOperate;
        lock (guilds)
        {
            GuildMemberInfo member;
            if (!guildMembers.TryGetValue(session.RoleId, out member) || member.postIndex != GuildPostType.enmGuildPostType_Master)
            {
                resp.nErrorCode = 1;
                return;
            }
            GuildInfo guild = guilds[member.guildID];
            guild.guildState = req.nOperate == 1 ? 1u : 0u;
            guild.nLastDisbandTime = req.nOperate == 1 ? (int)Now() : 0;
            resp.nDisbandTime = req.nOperate == 1 ? guild.nLastDisbandTime + 86400 : 0;
            Log(string.Format("  guild {0} '{1}' {2}", guild.guildID, guild.guildName, req.nOperate == 1 ? "is disbanded at " + resp.nDisbandTime : "is kept"));
        }
    }

    /// <summary>A member signs in to his guild once a day, and worships (each logged in the guild's events); every answer tells whether he has signed in today.</summary>
    static void GuildActive(Session session, RLSGuildActiveReq req, RLSGuildActiveResp resp)
    {
        resp.opt = req.opt;
        lock (guilds)
        {
            GuildMemberInfo member;
            uint signed, today = Now() / 86400;
            if (!guildMembers.TryGetValue(session.RoleId, out member))
            {
                resp.nErrorCode = 1;
                return;
            }
            if (req.opt == GuildActiveOpt.enmGuildActiveOpt_Sign && !(guildSignDays.TryGetValue(session.RoleId, out signed) && signed == today))
            {
                guildSignDays[session.RoleId] = today;
                AddGuildEvent(member.guildID, GuildEventType.enmGuildEventType_Sign, session.RoleId);
            }
            if (req.opt == GuildActiveOpt.enmGuildActiveOpt_Worship)
            {
                AddGuildEvent(member.guildID, GuildEventType.enmGuildEventType_Worship, session.RoleId);
            }
            resp.ifTodaySigned = guildSignDays.TryGetValue(session.RoleId, out signed) && signed == today ? 1 : 0;
        }
    }

    static void ExitGuild(Session session, RLSExitGuildReq req, RLSExitGuildResp resp)
    {
        resp.roleID = req.roleID;
        lock (guilds)
        {
            GuildMemberInfo member;
            if (guildMembers.TryGetValue(req.roleID, out member))
            {
                guildMembers.Remove(req.roleID);
                guilds[member.guildID].memberNum--;
                if (req.exitType == ExitType.enmExitType_ByForce)
                {
                    AddGuildEvent(member.guildID, GuildEventType.enmGuildEventType_ExitForce, req.roleID, session.RoleId);
                }
                else
                {
                    AddGuildEvent(member.guildID, GuildEventType.enmGuildEventType_ExitOwn, req.roleID);
                }
                // An expelled member hears of it, if he is online.
                Session expelled = req.exitType == ExitType.enmExitType_ByForce ? Online(req.roleID) : null;
                if (expelled != null)
                {
                    expelled.Push((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_BEKICKEDOUT, new RLSBeKickedOutNoti { kickerName = KnownRole(session.RoleId).szRoleName });
                }
            }
        }
    }
}
