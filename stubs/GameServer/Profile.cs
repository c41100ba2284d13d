// Stands in for the game server's profile part: keeps the birthday that a role sets
// (PDBUpdateRolePersonReq) and the data flags it adds (PDBDataFlagReq: a finished guide's flag) in this
// run, and hands them back in the role's private info; a flag's answer holds all of the role's flags.
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    static readonly Dictionary<long, int> birthdays = new Dictionary<long, int>();
    static readonly Dictionary<long, int> dataFlags = new Dictionary<long, int>();

    static void AddDataFlag(Session session, PDBDataFlagReq req, PDBDataFlagResp resp)
    {
        lock (dataFlags)
        {
            int flags;
            dataFlags.TryGetValue(session.RoleId, out flags);
            dataFlags[session.RoleId] = flags | (int)req.dataFlag;
            resp.nRoleID = session.RoleId;
            resp.nDataFlag = dataFlags[session.RoleId];
        }
    }

    static void UpdateRolePerson(Session session, PDBUpdateRolePersonReq req, PDBUpdateRolePersonResp resp)
    {
        if (req.nBirthdaySpecified)
        {
            lock (birthdays)
            {
                birthdays[session.RoleId] = req.nBirthday;
            }
        }
    }

    /// <summary>The role's private info with the birthday and the data flags kept for it.</summary>
    static RolePrivateInfo KeptPersonInfo(RolePrivateInfo info)
    {
        lock (dataFlags)
        {
            int flags;
            if (dataFlags.TryGetValue(info.nRoleID, out flags))
            {
                info.nDataFlag = flags;
            }
        }
        lock (birthdays)
        {
            int birthday;
            if (birthdays.TryGetValue(info.nRoleID, out birthday))
            {
                info.nBirthday = birthday;
            }
        }
        return info;
    }
}
