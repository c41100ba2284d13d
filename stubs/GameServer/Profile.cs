// Stands in for the game server's profile part: keeps the birthday that a role sets
// (PDBUpdateRolePersonReq) in this run, and hands it back in the role's private info.
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    static readonly Dictionary<long, int> birthdays = new Dictionary<long, int>();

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

    /// <summary>The role's private info with the birthday kept for it.</summary>
    static RolePrivateInfo KeptBirthday(RolePrivateInfo info)
    {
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
