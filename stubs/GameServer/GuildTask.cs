// Stand-in for the game server's guild tasks (see Guild.cs): a guild member is given three tasks of the
// guild sheet's task section (data/ResXML/cn/guild.xml), picked with a Random seeded from his role id and
// logged; he takes a task, gives it up, finishes it at once (he is told it is done), and claims its prize
// (the sheet's Prize).
// A refresh picks three others. Kept while the program runs.
using System;
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    // role -> his guild tasks (nState 0 open, 1 taken, 2 done, 3 prize taken)
    static readonly Dictionary<long, List<GuildMemberTask>> guildTasks = new Dictionary<long, List<GuildMemberTask>>();
    // role -> how often he refreshed his tasks
    static readonly Dictionary<long, int> guildTaskRefreshes = new Dictionary<long, int>();

    static List<GuildMemberTask> PickGuildTasks(long roleId)
    {
        int refreshes;
        guildTaskRefreshes.TryGetValue(roleId, out refreshes);
        List<Dictionary<string, string>> rows = Sheet("guild", "task");
        Random random = new Random((int)(roleId ^ (roleId >> 32)) + refreshes);
        List<GuildMemberTask> tasks = new List<GuildMemberTask>();
        while (tasks.Count < 3 && rows.Count > 0)
        {
            Dictionary<string, string> row = rows[random.Next(rows.Count)];
            rows.Remove(row);
            tasks.Add(new GuildMemberTask
            {
                nTaskID = SheetInt(row, "TaskID"), nRoleID = roleId, nGuildID = (int)guildMembers[roleId].guildID, nTaskType = SheetInt(row, "Type"),
                nTaskSubType = SheetInt(row, "SubType"), nTaskQuality = SheetInt(row, "Quality"), nStdValue = SheetInt(row, "StdValue"),
            });
        }
        Log(string.Format("  guild tasks for role {0}: {1}", roleId, string.Join(", ", tasks.ConvertAll(t => t.nTaskID.ToString()))));
        return guildTasks[roleId] = tasks;
    }

    /// <summary>The role's guild task of that id, or null (a role in no guild has none).</summary>
    static GuildMemberTask GuildTaskOf(long roleId, int taskId)
    {
        List<GuildMemberTask> tasks;
        return guildTasks.TryGetValue(roleId, out tasks) ? tasks.Find(t => t.nTaskID == taskId) : null;
    }

    static void GetGuildTask(Session session, RLSGetGuildTaskReq req, RLSGetGuildTaskResp resp)
    {
        lock (guilds)
        {
            List<GuildMemberTask> tasks;
            if (!guildMembers.ContainsKey(req.nRoleID))
            {
                resp.nErrorCode = 1;
                return;
            }
            resp.arrTaskInfo.AddRange(guildTasks.TryGetValue(req.nRoleID, out tasks) ? tasks : PickGuildTasks(req.nRoleID));
        }
    }

    static void RefreshGuildTask(Session session, RLSRefreshGuildTaskReq req, RLSRefreshGuildTaskResp resp)
    {
        lock (guilds)
        {
            if (!guildMembers.ContainsKey(req.nRoleID))
            {
                resp.nErrorCode = 1;
                return;
            }
            int refreshes;
            guildTaskRefreshes.TryGetValue(req.nRoleID, out refreshes);
            guildTaskRefreshes[req.nRoleID] = refreshes + 1;
            resp.arrTaskInfo.AddRange(PickGuildTasks(req.nRoleID));
        }
    }

    /// <summary>Moves the asker's task from one state to the next; a task in another state is refused.</summary>
    static int MoveGuildTask(Session session, int taskId, int from, int to)
    {
        lock (guilds)
        {
            GuildMemberTask task = GuildTaskOf(session.RoleId, taskId);
            if (task == null || task.nState != from)
            {
                return 1;
            }
            task.nState = to;
            task.nTaskArgv = to == 2 ? task.nStdValue : to == 0 ? 0 : task.nTaskArgv;
            Log(string.Format("  role {0}: guild task {1} state {2}", session.RoleId, taskId, to));
            return 0;
        }
    }

    static void ReceiveGuildTask(Session session, RLSReceiveGuildTaskReq req, RLSReceiveGuildTaskResp resp)
    {
        resp.nErrorCode = MoveGuildTask(session, req.nTaskID, 0, 1);
    }

    static void DropGuildTask(Session session, RLSDropGuildTaskReq req, RLSDropGuildTaskResp resp)
    {
        resp.nErrorCode = MoveGuildTask(session, req.nTaskID, 1, 0);
    }

    /// <summary>A task finished at once is done; the member is told so, as when a task is done by playing.</summary>
    static void ForceCompleteGuildTask(Session session, RLSForceCompleteGuildTaskReq req, RLSForceCompleteGuildTaskResp resp)
    {
        resp.nErrorCode = MoveGuildTask(session, req.nTaskID, 1, 2);
        if (resp.nErrorCode == 0)
        {
            session.Push((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_COMPLETETASK, new RLSCompleteTaskNoti { stTaskInfo = GuildTaskOf(session.RoleId, req.nTaskID) });
        }
    }

    static void GuildTaskGetPrize(Session session, RLSGuildTaskGetPrizeReq req, RLSGuildTaskGetPrizeResp resp)
    {
        resp.nErrorCode = MoveGuildTask(session, req.nTaskID, 2, 3);
        if (resp.nErrorCode == 0)
        {
            Dictionary<string, string> row = Sheet("guild", "task").Find(r => SheetInt(r, "TaskID") == req.nTaskID);
            resp.arrPrizeList.AddRange(SheetItems(row == null ? null : row["Prize"]));
        }
    }

    /// <summary>Today's done tasks of the role, of his three.</summary>
    static void TodayGuildTaskCount(Session session, RLSGetTodayGuildTaskCountReq req, RLSGetTodayGuildTaskCountResp resp)
    {
        lock (guilds)
        {
            List<GuildMemberTask> tasks;
            resp.nTotalCount = 3;
            resp.nCurCount = guildTasks.TryGetValue(req.nRoleID, out tasks) ? tasks.FindAll(t => t.nState >= 2).Count : 0;
        }
    }
}
