// Server stand-in, quests and tasks (the daily-active panel): the role activities of the
// activityConfig sheet (the daily tasks and the activity-point
// chests), the player actions that the client reports and the claims of their prizes. A daily task
// is done once the role has reported the action its condition names (subType); a chest can be
// opened once the role has claimed as many daily tasks as its subType; each claim is kept.
using System.Collections.Generic;
using System.IO;
using System.Xml;
using RALSAVO;

public static partial class GameServer
{
    // role -> the player actions it reported (PlayerActionDef values).
    static Dictionary<long, HashSet<int>> actions = new Dictionary<long, HashSet<int>>();
    // role -> the claimed conditions, as "actType/subType".
    static Dictionary<long, HashSet<string>> claims = new Dictionary<long, HashSet<string>>();

    /// <summary>A sheet data/ResXML/cn/name.xml as a document, for sheets whose rows hold rows; null if absent.</summary>
    static XmlDocument SheetDocument(string name)
    {
        string file = Path.Combine(DataPath ?? string.Empty, "ResXML", "cn", name + ".xml");
        if (!File.Exists(file))
        {
            return null;
        }
        XmlDocument doc = new XmlDocument();
        doc.Load(file);
        return doc;
    }

    static HashSet<T> Kept<T>(Dictionary<long, HashSet<T>> all, long roleId)
    {
        HashSet<T> set;
        if (!all.TryGetValue(roleId, out set))
        {
            set = new HashSet<T>();
            all[roleId] = set;
        }
        return set;
    }

    static void PlayerAction(Session session, TSKPlayerActionReq req, TSKPlayerActionResp resp)
    {
        lock (actions)
        {
            Kept(actions, session.RoleId).Add((int)req.actionType);
        }
    }

    static void RoleActivities(Session session, ACSGetActInfoReq req, ACSGetActInfoResp resp)
    {
        resp.mode = req.mode;
        XmlDocument doc = SheetDocument("activityConfig");
        if (doc == null)
        {
            return;
        }
        foreach (XmlElement act in doc.SelectNodes("config/*"))
        {
            resp.roleActInfoList.Add(RoleActivity(session, act));
        }
    }

    /// <summary>
    /// The role's state of one activity of the activityConfig sheet: each condition is an entry,
    /// with its prize (the n-th item of the activity's list for the role's gender) and its state;
    /// the activity's value is the number of daily tasks claimed.
    /// </summary>
    static RoleActInfo RoleActivity(Session session, XmlElement act)
    {
        ActivityType type = (ActivityType)int.Parse(act.GetAttribute("type"));
        HashSet<int> done;
        HashSet<string> claimed;
        lock (actions)
        {
            done = new HashSet<int>(Kept(actions, session.RoleId));
            claimed = new HashSet<string>(Kept(claims, session.RoleId));
        }
        int points = 0;
        foreach (string claim in claimed)
        {
            points += claim.StartsWith((int)ActivityType.ACTIVITY_DAILY + "/") ? 1 : 0;
        }
        RoleActInfo info = new RoleActInfo { actType = type, actValueInfo = new ActValueInfo { actType = type } };
        info.actValueInfo.valueDataList.Add(points);
        string[] prizes = act.GetAttribute(IsMale(session) ? "ItemID_B" : "ItemID_G").Split(',');
        XmlNodeList conds = act.SelectNodes("Cond/*");
        for (int i = 0; i < conds.Count; i++)
        {
            XmlElement cond = (XmlElement)conds[i];
            int sub = int.Parse(cond.GetAttribute("subType"));
            bool reached = type == ActivityType.ACTIVITY_DAILY ? done.Contains(sub) : points >= sub;
            ActSubInfo entry = new ActSubInfo
            {
                actType = type,
                actSubType = sub,
                subActDesc = cond.GetAttribute("desc"),
                subActTimeDesc = cond.GetAttribute("TimeDesc"),
                option1 = type == ActivityType.ACTIVITY_DAILY ? 1 : sub,
                nCurProgress = reached ? 1 : 0,
                nTotalProgress = 1,
                actStatus = claimed.Contains((int)type + "/" + sub) ? ActStatus.STATUS_COMPLETED : reached ? ActStatus.STATUS_ACCOMPLISHED : ActStatus.enmActPrizeStatus_Todo
            };
            if (i < prizes.Length && prizes[i].Length > 0)
            {
                entry.prizeList.Add(new RALSAVO.ItemBase { nItemID = int.Parse(prizes[i]), nQuantity = 1 });
            }
            info.actSubInfoList.Add(entry);
        }
        return info;
    }

    static bool IsMale(Session session)
    {
        COSCreateRoleReq role;
        lock (roles)
        {
            roles.TryGetValue(session.Account ?? string.Empty, out role);
        }
        return role != null && role.gender == Gender.enmGender_Male;
    }

    /// <summary>
    /// A claim of a daily task or a chest: refused (-1) unless it is reached and not yet claimed;
    /// the answer carries the prize and the claim is kept.
    /// </summary>
    static void RecvPrize(Session session, ACSRecvPrizeReq req, ACSRecvPrizeResp resp)
    {
        resp.actType = req.actType;
        resp.actSubType = req.actSubType;
        XmlDocument doc = SheetDocument("activityConfig");
        XmlElement act = doc == null ? null : (XmlElement)doc.SelectSingleNode("config/*[@type='" + (int)req.actType + "']");
        ActSubInfo entry = act == null ? null : RoleActivity(session, act).actSubInfoList.Find(e => e.actSubType == req.actSubType);
        if (entry == null || entry.actStatus != ActStatus.STATUS_ACCOMPLISHED)
        {
            resp.nErrorCode = -1;
            return;
        }
        lock (actions)
        {
            Kept(claims, session.RoleId).Add((int)req.actType + "/" + req.actSubType);
        }
        resp.prizeList.AddRange(entry.prizeList);
        Log(string.Format("  role {0} claims {1} {2}", session.RoleId, req.actType, req.actSubType));
    }
}
