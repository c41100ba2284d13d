// Stand-in server behaviour of the invite-code campaign: each role's invite code (made from its
// role id), the roles that bound a code, and the list of them that the inviter asks for. The
// invite activity's rows (big type 2, type 22 of the activity sheet, as InvGiftProxy names it)
// count the roles that bound the role's code. What is kept lives in this run only.
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    // role -> the roles that bound its invite code; the roles that have bound a code.
    static Dictionary<long, List<long>> invitees = new Dictionary<long, List<long>>();
    static HashSet<long> boundRoles = new HashSet<long>();

    static string InviteCode(long roleId)
    {
        return roleId.ToString("X");
    }

    static void GenerateInviteCode(Session session, ACSGenerateInviteCodeReq req, ACSGenerateInviteCodeResp resp)
    {
        resp.szInviteCode = InviteCode(session.RoleId);
    }

    /// <summary>Binds a role once to another role's code; an unknown code, its own or a second bind is refused.</summary>
    static void BindInviteCode(Session session, ACSBindInviteCodeReq req, ACSBindInviteCodeResp resp)
    {
        lock (invitees)
        {
            long inviter;
            if (!long.TryParse(req.szInviteCode, System.Globalization.NumberStyles.HexNumber, null, out inviter) || inviter == session.RoleId || AccountOf(inviter) == null || !boundRoles.Add(session.RoleId))
            {
                resp.nErrorCode = 1;
                return;
            }
            if (!invitees.ContainsKey(inviter))
            {
                invitees[inviter] = new List<long>();
            }
            invitees[inviter].Add(session.RoleId);
            Log(string.Format("  role {0} binds the invite code of role {1}", session.RoleId, inviter));
        }
    }

    static void GetMyInviteList(Session session, ACSGetMyInviteListReq req, ACSGetMyInviteListResp resp)
    {
        foreach (long roleId in Invitees(session.RoleId))
        {
            resp.arrRoleInfoList.Add(KnownRole(roleId));
        }
    }

    static List<long> Invitees(long roleId)
    {
        lock (invitees)
        {
            List<long> list;
            return invitees.TryGetValue(roleId, out list) ? new List<long>(list) : new List<long>();
        }
    }
}
