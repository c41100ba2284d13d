// Stand-in for the game server's rank part (see GameServer.cs): the leaderboards, ranked from what
// this run keeps. The guild rank is the guilds created in this run by their members; the couple rank is
// the couples made in this run (Lover.cs) that are still lovers, each row the confesser and the
// confessee, the first made first (no value is kept: 0); every other rank is the roles created in this
// run by their level (all roles start at level 1, and the stand-in keeps no consumption, logins or
// charm: those ranks hold 0), the first made first at a tie. A page holds 10 places.
using System.Collections.Generic;
using System.Linq;
using RALSAVO;

public static partial class GameServer
{
    const int RankPageSize = 10;

    /// <summary>A role's value in a rank: its level in the level rank, 0 in the ranks the stand-in keeps nothing for.</summary>
    static int RankValue(RolePublicInfo role, RankType type)
    {
        return type == RankType.RANK_ROLE_LEVEL ? role.nLevel : 0;
    }

    /// <summary>A role as a rank's row shows it.</summary>
    static RankRoleUnit RankRole(RolePublicInfo role)
    {
        return new RankRoleUnit { entityID = role.nRoleID, name = role.szRoleName, gender = role.gender, zoneID = (uint)role.nZoneID };
    }

    /// <summary>The whole rank of that type, the best first.</summary>
    static List<RankInfoUnit> Ranking(RankType type)
    {
        List<RankInfoUnit> units = new List<RankInfoUnit>();
        if (type == RankType.RANK_TYPE_GUILD)
        {
            lock (guilds)
            {
                foreach (GuildInfo guild in guilds.Values.OrderByDescending(g => g.memberNum))
                {
                    units.Add(new RankInfoUnit { rankType = type, rankValue = guild.memberNum, showRankValue = guild.memberNum, ohterInfo = new RankRoleUnit { entityID = guild.guildID, name = guild.guildName, headID = (int)guild.guildMedal, zoneID = (uint)guild.nZoneID, level = (int)guild.guildLevel } });
                }
            }
        }
        else if (type == RankType.RANK_TYPE_LOVE)
        {
            List<long[]> made;
            lock (lovers)
            {
                made = couples.Where(c => lovers[c[0]] == c[1] && lovers[c[1]] == c[0]).ToList();
            }
            foreach (long[] couple in made)
            {
                units.Add(new RankInfoUnit { rankType = type, rankValue = 0, showRankValue = 0, roleInfo = RankRole(KnownRole(couple[0])), ohterInfo = RankRole(KnownRole(couple[1])) });
            }
        }
        else
        {
            List<string> accounts;
            lock (roles)
            {
                accounts = roles.Keys.ToList();
            }
            foreach (RolePublicInfo role in accounts.Select(a => KnownRole(RoleId(a))).OrderByDescending(r => RankValue(r, type)))
            {
                int value = RankValue(role, type);
                units.Add(new RankInfoUnit { rankType = type, rankValue = value, showRankValue = value, roleInfo = RankRole(role) });
            }
        }
        for (int i = 0; i < units.Count; i++)
        {
            units[i].currRank = units[i].lastRank = i + 1;
        }
        return units;
    }

    static void GetRank(Session session, RASGetRankReq req, RASGetRankResp resp)
    {
        List<RankInfoUnit> units = Ranking(req.rankType);
        resp.mode = req.mode;
        resp.rankType = req.rankType;
        resp.pageID = req.pageID;
        resp.totalPageID = (units.Count + RankPageSize - 1) / RankPageSize;
        resp.rankInfoList.AddRange(units.Skip(req.pageID * RankPageSize).Take(RankPageSize));
    }

    static void GetAllRank(Session session, RASGetAllRankReq req, RASGetAllRankResp resp)
    {
        List<RankInfoUnit> units = Ranking(req.rankType);
        resp.mode = req.mode;
        resp.rankType = req.rankType;
        resp.pageID = req.pageID;
        resp.rankInfoList.AddRange(units.Skip(req.pageID * RankPageSize).Take(RankPageSize));
    }

    /// <summary>The asked roles' values in a role rank.</summary>
    static void GetRoleRankInfo(Session session, PDBGetRoleRankInfoReq req, PDBGetRoleRankInfoResp resp)
    {
        resp.rankType = req.rankType;
        foreach (long roleId in req.arrRoleID)
        {
            RolePublicInfo role = KnownRole(roleId);
            resp.arrRoleGeneralInfo.Add(new RoleGeneralInfo { stRolePublicInfo = role });
            resp.arrValue.Add(RankValue(role, req.rankType));
        }
    }

    /// <summary>The guilds of the asked roles, each once, with their members.</summary>
    static void GetGuildRankInfo(Session session, RLSGetGuildRankInfoReq req, RLSGetGuildRankInfoResp resp)
    {
        resp.rankType = req.rankType;
        lock (guilds)
        {
            foreach (uint guildId in req.arrRoleID.Where(guildMembers.ContainsKey).Select(r => guildMembers[r].guildID).Distinct())
            {
                GuildInfo guild;
                if (guilds.TryGetValue(guildId, out guild))
                {
                    resp.arrGuildInfo.Add(guild);
                    resp.arrValue.Add((int)guild.memberNum);
                }
            }
        }
    }
}
