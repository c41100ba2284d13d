// Stand-in for the game server's guild buildings (see Guild.cs): a guild's six buildings start at level 1;
// a level-up keeps the building upgrading for the NeedTime that the guild sheet (data/ResXML/cn/guild.xml)
// gives its level, a speed-up takes off the time that the sheet pairs with the money paid, and a building
// whose time is over stands at the next level.
using System;
using System.Collections.Generic;
using System.Xml;
using RALSAVO;

public static partial class GameServer
{
    // The sheet's building sections, in the order of the building types 1..6.
    static readonly string[] buildSections = { "starTowerLevel", "starIslandLevel", "templarLevel", "mall", "worshipPoolLevel", "signTowerLevel" };

    static XmlElement BuildLevelRow(GuildBuildType type, int level)
    {
        return (XmlElement)SheetDocument("guild").SelectSingleNode("root/" + buildSections[(int)type - 1] + "/RECORD[@Level='" + level + "']");
    }

    /// <summary>The guild's buildings, made at level 1 the first time; an upgrade whose time is over is done.</summary>
    static List<GuildBuildInfo> Buildings(GuildInfo guild)
    {
        if (guild.arrBuildInfo.Count == 0)
        {
            for (int type = 1; type <= buildSections.Length; type++)
            {
                guild.arrBuildInfo.Add(new GuildBuildInfo { ID = (GuildBuildType)type, Level = 1 });
            }
        }
        foreach (GuildBuildInfo build in guild.arrBuildInfo)
        {
            if (build.State == GuildBuildState.enmGuildBuildState_Updating && build.UpdateEndTime <= (int)Now())
            {
                build.State = GuildBuildState.enmGuildBuildState_Normal;
                build.Level++;
                build.LastEndUpdateTime = build.UpdateEndTime;
                Log(string.Format("  guild {0}: {1} stands at level {2}", guild.guildID, build.ID, build.Level));
            }
        }
        return guild.arrBuildInfo;
    }

    static GuildBuildInfo MyBuilding(Session session, GuildBuildType type)
    {
        GuildMemberInfo member;
        return guildMembers.TryGetValue(session.RoleId, out member) ? Buildings(guilds[member.guildID]).Find(b => b.ID == type) : null;
    }

    /// <summary>Tells the guild's members that are online of its new info.</summary>
    static void GuildInfoUpdated(Session session, GuildInfo guild)
    {
        foreach (GuildMemberInfo member in guildMembers.Values)
        {
            Session online = member.guildID == guild.guildID ? Online(member.roleID) : null;
            if (online != null)
            {
                online.Push((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDINFOUPDATED, new RLSGuildInfoUpdatedNoti { newInfo = guild, nRoleID = session.RoleId });
            }
        }
    }

    static void UpdateGuildBuild(Session session, RLSUpdateGuildBuildReq req, RLSUpdateGuildBuildResp resp)
    {
        lock (guilds)
        {
            GuildBuildInfo build = MyBuilding(session, req.nBuildType);
            XmlElement row = build == null ? null : BuildLevelRow(build.ID, build.Level);
            if (row == null || build.State == GuildBuildState.enmGuildBuildState_Updating)
            {
                resp.nErrorCode = 1;
                return;
            }
            build.State = GuildBuildState.enmGuildBuildState_Updating;
            build.LastStartUpdateTime = (int)Now();
            build.UpdateEndTime = build.LastStartUpdateTime + int.Parse(row.GetAttribute("NeedTime"));
            Log(string.Format("  {0} upgrades from level {1} until {2}", build.ID, build.Level, build.UpdateEndTime));
            GuildInfoUpdated(session, guilds[guildMembers[session.RoleId].guildID]);
        }
    }

    static void SpeedUpGuildBuild(Session session, RLSSpeedUpGuildBuildReq req, RLSSpeedUpGuildBuildResp resp)
    {
        lock (guilds)
        {
            GuildBuildInfo build = MyBuilding(session, req.nBuildType);
            XmlElement row = build == null || build.State != GuildBuildState.enmGuildBuildState_Updating ? null : BuildLevelRow(build.ID, build.Level);
            string pair = row == null ? null : Array.Find(row.GetAttribute("Speed").Split('|'), p => p.StartsWith(req.nMoney + "-"));
            if (pair == null)
            {
                resp.nErrorCode = 1;
                return;
            }
            build.LastSpeedupTime = (int)Now();
            build.LastSpeedupValue = int.Parse(pair.Split('-')[1]);
            build.UpdateEndTime -= build.LastSpeedupValue;
            Log(string.Format("  {0} sped up by {1} s for {2}, until {3}", build.ID, build.LastSpeedupValue, req.nMoney, build.UpdateEndTime));
            GuildInfo guild = guilds[guildMembers[session.RoleId].guildID];
            Buildings(guild);
            GuildInfoUpdated(session, guild);
        }
    }
}
