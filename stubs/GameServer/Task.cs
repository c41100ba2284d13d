// Server stand-in, quests and tasks (the daily-active panel): the role activities of the
// activityConfig sheet (the daily tasks and the activity-point
// chests), the player actions that the client reports and the claims of their prizes. A daily task
// is done once the role has reported the action its condition names (subType); a chest can be
// opened once the role has claimed as many daily tasks as its subType; each claim is kept, its prize given to the role (GiveItem).
// The main tasks of the taskInfos sheet the same way: a task is complete once the role has
// reported the action its condition (co ty) names, and told so by a notice; its prize (pr) once, given to the role (GiveItem).
// The chain task: the first row of the chainTask sheet, done after Optional_1 right answers to the
// questions of the question sheet (the right option's index in Optional_1), picked at random; a
// done round's prize is an item of the item sheet, picked at random, given to the role, and the next round begins.
// A question sent for help goes to the asker's friends online; a friend's answer counts for the asker.
using System;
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

    /// <summary>What is kept for the role in all, made empty the first time.</summary>
    static TKept Kept<TKept>(Dictionary<long, TKept> all, long roleId) where TKept : new()
    {
        TKept kept;
        if (!all.TryGetValue(roleId, out kept))
        {
            kept = new TKept();
            all[roleId] = kept;
        }
        return kept;
    }

    static void PlayerAction(Session session, TSKPlayerActionReq req, TSKPlayerActionResp resp)
    {
        bool known;
        lock (actions)
        {
            known = !Kept(actions, session.RoleId).Add((int)req.actionType);
        }
        TSKCompleteTaskNoti noti = new TSKCompleteTaskNoti();
        noti.arrTaskList.AddRange(MainTasks(session).FindAll(t => !known && t.nTaskScore == (int)req.actionType));
        if (noti.arrTaskList.Count > 0)
        {
            session.Push((ushort)MSGID_TASKSERVER.MSGID_TSKC_NOTI_COMPLETETASK, noti);
        }
    }

    /// <summary>
    /// The role's completed main tasks: those of the taskInfos sheet whose condition action it has
    /// reported; state 1 while the prize waits, 2 once taken. nTaskScore carries the condition.
    /// </summary>
    static List<TaskInfo> MainTasks(Session session)
    {
        List<TaskInfo> tasks = new List<TaskInfo>();
        XmlDocument doc = SheetDocument("taskInfos");
        if (doc == null)
        {
            return tasks;
        }
        lock (actions)
        {
            foreach (XmlElement row in doc.SelectNodes("config/*"))
            {
                XmlElement cond = (XmlElement)row.SelectSingleNode("co");
                int action = cond == null ? 0 : int.Parse(cond.GetAttribute("ty"));
                if (!Kept(actions, session.RoleId).Contains(action))
                {
                    continue;
                }
                int id = int.Parse(row.GetAttribute("id"));
                bool taken = Kept(claims, session.RoleId).Contains("task/" + id);
                tasks.Add(new TaskInfo { taskID = id, taskGate = int.Parse(row.GetAttribute("taskGate")), taskType = (TaskType)int.Parse(row.GetAttribute("ty")), state = taken ? 2 : 1, BigCond1Value = 1, BigCond1Cnt = 1, nTaskScore = action });
            }
        }
        return tasks;
    }

    static void CompleteTasks(Session session, TSKGetCompleteTaskReq req, TSKGetCompleteTaskResp resp)
    {
        resp.arrTaskList.AddRange(MainTasks(session));
    }

    /// <summary>A completed main task's prize: refused (-1) unless it waits; the answer carries the prize and the task taken.</summary>
    static void TaskPrize(Session session, TSKGetPrizeReq req, TSKGetPrizeResp resp)
    {
        resp.nTaskID = req.nTaskID;
        TaskInfo task = MainTasks(session).Find(t => t.taskID == req.nTaskID);
        if (task == null || task.state != 1)
        {
            resp.nErrorCode = -1;
            return;
        }
        lock (actions)
        {
            Kept(claims, session.RoleId).Add("task/" + req.nTaskID);
        }
        foreach (XmlElement prize in SheetDocument("taskInfos").SelectNodes("config/*[@id='" + req.nTaskID + "']/pr"))
        {
            resp.arrPrizeList.Add(new RALSAVO.ItemBase { nItemID = int.Parse(prize.GetAttribute("id")), nQuantity = uint.Parse(prize.GetAttribute("de")) });
        }
        task.state = 2;
        resp.arrTaskList.Add(task);
        Log(string.Format("  role {0} takes the prize of task {1}", session.RoleId, req.nTaskID));
        GiveItems(session.RoleId, resp.arrPrizeList);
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
    /// the answer carries the prize, given to the role, and the claim is kept.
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
        GiveItems(session.RoleId, resp.prizeList);
    }

    // role -> its chain task; role -> the question it was asked.
    static Dictionary<long, ChainTaskInfo> chainTasks = new Dictionary<long, ChainTaskInfo>();
    static Dictionary<long, QuestionInfo> questions = new Dictionary<long, QuestionInfo>();

    static ChainTaskInfo ChainTask(long roleId)
    {
        ChainTaskInfo task;
        if (!chainTasks.TryGetValue(roleId, out task))
        {
            XmlDocument doc = SheetDocument("chainTask");
            XmlElement row = doc == null ? null : (XmlElement)doc.SelectSingleNode("root/chainTask/*");
            if (row == null)
            {
                return null;
            }
            task = new ChainTaskInfo { nRoleID = roleId, nLoop = 1, nTaskID = int.Parse(row.GetAttribute("ID")), nType = int.Parse(row.GetAttribute("Type")), nStdValue = int.Parse(row.GetAttribute("Optional_1")), State = ChainTaskState.ECTS_DOING };
            chainTasks[roleId] = task;
        }
        return task;
    }

    static void GetChainTask(Session session, TSKGetChainTaskReq req, TSKGetChainTaskResp resp)
    {
        lock (chainTasks)
        {
            resp.stTask = ChainTask(session.RoleId);
        }
    }

    /// <summary>A question of the sheet, picked with a Random seeded from the role and its right answers so far.</summary>
    static void GetQuestion(Session session, TSKGetQuestionReq req, TSKGetQuestionResp resp)
    {
        XmlDocument doc = SheetDocument("question");
        XmlNodeList rows = doc == null ? null : doc.SelectNodes("questions/*");
        lock (chainTasks)
        {
            ChainTaskInfo task = ChainTask(session.RoleId);
            if (rows == null || rows.Count == 0 || task == null)
            {
                resp.nErrorCode = -1;
                return;
            }
            int pick = new Random((int)session.RoleId + task.nCurValue * 7919).Next(rows.Count);
            XmlElement row = (XmlElement)rows[pick];
            QuestionInfo question = new QuestionInfo { nUniqueID = int.Parse(row.GetAttribute("ID")), nType = int.Parse(row.GetAttribute("Type")), szAsk = row.GetAttribute("Content"), nCorrect = int.Parse(row.GetAttribute("Optional_1")), nExpiredTime = Now32() + 600 };
            question.arrAnswer.AddRange(row.GetAttribute("OptionalAnswer").Split('|'));
            questions[session.RoleId] = question;
            resp.stQuestion = question;
            Log(string.Format("  role {0} is asked question {1} (pick {2} of {3})", session.RoleId, question.nUniqueID, pick, rows.Count));
        }
    }

    /// <summary>
    /// Right when the option is the sheet's; enough right answers finish the chain task, told by a notice.
    /// A friend's answer (the committer is not the owner) is the owner's question answered: the owner is
    /// told its result, and a right one moves the owner's task on.
    /// </summary>
    static void AnswerQuestion(Session session, TSKAnswerQuestionReq req, TSKAnswerQuestionResp resp)
    {
        long ownerId = req.nQuestionOwner != 0 ? req.nQuestionOwner : session.RoleId;
        Session owner = ownerId == session.RoleId ? session : Online(ownerId);
        lock (chainTasks)
        {
            QuestionInfo question;
            ChainTaskInfo task = ChainTask(ownerId);
            if (!questions.TryGetValue(ownerId, out question) || question.nUniqueID != req.nUniqueID || task == null)
            {
                resp.result = ownerId == session.RoleId ? QuestionResult.EQR_EXPEXTED : QuestionResult.EQR_ANSWERED;
                return;
            }
            questions.Remove(ownerId);
            resp.result = req.nAnswer == question.nCorrect ? QuestionResult.EQR_RIGHT : QuestionResult.EQR_ERROR;
            if (owner != null && owner != session)
            {
                Log(string.Format("  role {0} answers question {1} of role {2}: {3}", session.RoleId, req.nUniqueID, ownerId, resp.result));
                owner.Push((ushort)MSGID_TASKSERVER.MSGID_TASKSERVER_COMMIT_ANSWER_NOTI, new TSKAnswerQuestionNoti { nUniqueID = req.nUniqueID, nCommiterID = session.RoleId, result = resp.result });
            }
            if (resp.result != QuestionResult.EQR_RIGHT)
            {
                return;
            }
            task.nCurValue++;
            if (task.nCurValue >= task.nStdValue)
            {
                task.State = ChainTaskState.ECTS_DONE;
            }
            if (owner != null)
            {
                owner.Push((ushort)MSGID_TASKSERVER.MSGID_TASKSERVER_BROAD_CHAIN_TASK_CHANGE_NOTI, new TSKUpdateChainTaskNoti { stTask = task });
            }
        }
    }

    /// <summary>The role's open question, sent for help to its friends online (a notice each); refused (-1) without one.</summary>
    static void AskForHelp(Session session, TSKAskForHelpReq req, TSKAskForHelpResp resp)
    {
        QuestionInfo question;
        lock (chainTasks)
        {
            if (!questions.TryGetValue(session.RoleId, out question))
            {
                resp.nErrorCode = -1;
                return;
            }
            question.nIfSentForHelp = (int)BOOLWORD.BOOLWORD_TRUE;
        }
        foreach (Session other in Others(session))
        {
            if (RelationOf(session.RoleId, other.RoleId) == FriendType.Friend)
            {
                other.Push((ushort)MSGID_TASKSERVER.MSGID_TASKSERVER_ANSWER_ECHO_NOTI, new TSKAskForHelpNoti { nFromID = session.RoleId, stQuestion = question });
            }
        }
    }

    /// <summary>A done round's prize: an item of the item sheet, picked with a Random seeded from the role and its round, given to the role; the next round begins.</summary>
    static void GetChainTaskPrize(Session session, TSKGetChainTaskPrizeReq req, TSKGetChainTaskPrizeResp resp)
    {
        List<Dictionary<string, string>> items = Sheet("item");
        lock (chainTasks)
        {
            ChainTaskInfo task = ChainTask(session.RoleId);
            if (task == null || task.State != ChainTaskState.ECTS_DONE || items.Count == 0)
            {
                resp.nErrorCode = -1;
                return;
            }
            Dictionary<string, string> item = items[new Random((int)session.RoleId + task.nLoop).Next(items.Count)];
            resp.arrItem.Add(new RALSAVO.ItemBase { nItemID = SheetInt(item, "ItemID"), nQuantity = 1 });
            Log(string.Format("  role {0} takes the prize of chain round {1} (seeded): item {2}", session.RoleId, task.nLoop, resp.arrItem[0].nItemID));
            GiveItems(session.RoleId, resp.arrItem);
            task.nLoop++;
            task.nCurValue = 0;
            task.State = ChainTaskState.ECTS_DOING;
        }
    }
}
