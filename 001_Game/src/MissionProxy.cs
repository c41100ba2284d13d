using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// The role's main tasks: loads the completed tasks and the reset counts at login, keeps them by
/// task id, reports player actions to the task server and takes its task-complete notices.
/// </summary>
public class MissionProxy : Singleton<MissionProxy>
{
    public Dictionary<int, TaskInfo> mainTaskDic = new Dictionary<int, TaskInfo>();

    public List<int> resetTaskUse = new List<int>();

    public NewProcType procType = NewProcType.none;

    /// <summary>Raised whenever mainTaskDic changes.</summary>
    public event Action Action_TaskChange;

    public void RegisterEvent()
    {
        NetworkManager.instance.Register((ushort)MSGID_TASKSERVER.MSGID_TSKC_NOTI_COMPLETETASK, Noti_CompleteTask);
        NetworkManager.instance.Register((ushort)MSGID_TASKSERVER.MSGID_TSKC_RESP_GETPRIZE, Resp_GetPrize);
    }

    /// <summary>The answer to a task's prize claim (TSKGetPrizeReq, sent by the task rows): the prize shows and the task's new state is kept.</summary>
    private void Resp_GetPrize(object resp_)
    {
        TSKGetPrizeResp resp = (TSKGetPrizeResp)resp_;
        if (resp.nErrorCode != 0)
        {
            return;
        }
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(global::ItemBase.ParseItemList(resp.arrPrizeList)));
        UpdateTasks(resp.arrTaskList);
    }

    public void Clear()
    {
        mainTaskDic.Clear();
        resetTaskUse.Clear();
        procType = NewProcType.none;
    }

    public IEnumerator Req_GetCompleteTask()
    {
        TSKGetCompleteTaskReq req = new TSKGetCompleteTaskReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        WaitForResp<TSKGetCompleteTaskReq, TSKGetCompleteTaskResp> net = new WaitForResp<TSKGetCompleteTaskReq, TSKGetCompleteTaskResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            UpdateTasks(net.resp.arrTaskList);
        }
    }

    public IEnumerator Req_GetResetTaskUse()
    {
        TSKGetResetTaskUseReq req = new TSKGetResetTaskUseReq();
        WaitForResp<TSKGetResetTaskUseReq, TSKGetResetTaskUseResp> net = new WaitForResp<TSKGetResetTaskUseReq, TSKGetResetTaskUseResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            resetTaskUse = net.resp.nResteUse;
        }
    }

    /// <summary>
    /// The chapter full-star prizes have no request in this protocol version, so there is nothing
    /// to load.
    /// </summary>
    public IEnumerator Req_FullStarPrize()
    {
        yield break;
    }

    public void sendTaskAction(PlayerActionDef action, int score = 0)
    {
        TSKPlayerActionReq req = new TSKPlayerActionReq();
        req.actionType = action;
        req.nActionScore = score;
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(new WaitForResp<TSKPlayerActionReq, TSKPlayerActionResp>(req));
    }

    /// <summary>
    /// The player's choice after creating a role; the new-hand mission levels are not part of this
    /// client, so both choices go on into the world map.
    /// </summary>
    public void NewProcSelect(NewProcType type)
    {
        procType = type;
        SingletonBehaviour<GameManager>.instance.SetState(GameState.WorldMap);
    }

    /// <summary>The state of a main task, or -1 when the role has no record of it.</summary>
    public int GetMainTaskState(int taskId)
    {
        TaskInfo info;
        return mainTaskDic.TryGetValue(taskId, out info) ? info.state : -1;
    }

    private void Noti_CompleteTask(object noti_)
    {
        TSKCompleteTaskNoti noti = noti_ as TSKCompleteTaskNoti;
        UpdateTasks(noti.arrTaskList);
    }

    private void UpdateTasks(List<TaskInfo> tasks)
    {
        foreach (TaskInfo info in tasks)
        {
            (info.taskType == TaskType.enmTaskType_Achieve ? achieveDic : mainTaskDic)[info.taskID] = info;
        }
        if (Action_TaskChange != null)
        {
            Action_TaskChange();
        }
    }

    /// <summary>The achievements the role has reached, by task id.</summary>
    public Dictionary<int, TaskInfo> achieveDic = new Dictionary<int, TaskInfo>();

    /// <summary>The tasks (mission levels) the role has completed, by id.</summary>
    public Dictionary<int, TaskInfo> CompleteTasks
    {
        get { return mainTaskDic; }
    }

    /// <summary>The mission level being played, -1 when none.</summary>
    public int curLevel = -1;

    /// <summary>The mission lobby opens again when the running mission ends (after a friend ask or a fix-up).</summary>
    public bool isNeedRestorePanel;

    /// <summary>The title and the action of the open skip panel.</summary>
    public string skipTitle = string.Empty;

    public Action skipAction;

    public bool IsLevelCompleted(int level)
    {
        return CompleteTasks.ContainsKey(level);
    }

    /// <summary>A level may be played when it is in the table and the level before it is completed.</summary>
    public bool IsLevelEnable(int level)
    {
        MissionReader.Level info = Singleton<MissionReader>.instance.GetLevel(level);
        return info != null && (info.preLevel == 0 || IsLevelCompleted(info.preLevel));
    }

    public void BeginLevel(int level)
    {
        curLevel = level;
        SingletonMonoBehaviour<MissionCreator>.instance.CreateMission(level);
    }

    /// <summary>
    /// After a mission is stopped on the world map: no level runs, and the lobby opens again if asked.
    /// </summary>
    public void RestoreMission()
    {
        curLevel = -1;
        if (isNeedRestorePanel)
        {
            isNeedRestorePanel = false;
            ShowMissionLobbyPanel();
        }
    }

    public void ShowMissionLobbyPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.MissionLobbyPanel);
    }

    /// <summary>The open lobby is made again, so it lists the levels just unlocked.</summary>
    public void ResetMissionLobby()
    {
        if (SingletonBehaviour<UIManager>.instance.IsPanelActive(UIPath.MissionLobbyPanel))
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MissionLobbyPanel, false, true, true);
            ShowMissionLobbyPanel();
        }
    }

    /// <summary>Opens the level's challenge panel; false, with nothing opened, when the level is locked.</summary>
    public bool ShowChallengeLevelPanel(int level)
    {
        if (!IsLevelEnable(level))
        {
            return false;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.MissionPanel, new UIData<int>(level));
        return true;
    }

    /// <summary>Asks the player to take the level: its name and aim, OK and Cancel each run once.</summary>
    public void ShowMissionAcceptBox(int stageId, int levelId, Action ok, Action cancel)
    {
        MissionReader.Level info = Singleton<MissionReader>.instance.GetLevel(levelId);
        Action onOk = null, onCancel = null;
        onOk = () => { MessageMissionBoxPanel.Action_OK -= onOk; MessageMissionBoxPanel.Action_Cancel -= onCancel; DestroyAcceptBox(); if (ok != null) ok(); };
        onCancel = () => { MessageMissionBoxPanel.Action_OK -= onOk; MessageMissionBoxPanel.Action_Cancel -= onCancel; DestroyAcceptBox(); if (cancel != null) cancel(); };
        MessageMissionBoxPanel.Action_OK += onOk;
        MessageMissionBoxPanel.Action_Cancel += onCancel;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<MessageMissionBoxPanel>(UIPath.MessageMissionBoxPanel, panel =>
        {
            if (info != null)
            {
                panel.SetMission(info.name, info.desc);
            }
        });
    }

    private void DestroyAcceptBox()
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MessageMissionBoxPanel);
    }

    public void ShowSkipPanel(string title, Action skip)
    {
        skipTitle = title;
        skipAction = skip;
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.MissionSkipPanel);
    }

    public void HideSkipPanel()
    {
        skipAction = null;
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MissionSkipPanel, false, true, true);
    }

    /// <summary>
    /// The experience mall (the store's free try-on of the guide) is over once the role's guide
    /// has left its steps.
    /// </summary>
    public bool GotExperienceMall()
    {
        GuideStage point = SingletonMonoBehaviour<RoleManager>.instance.guidePoint;
        return point != GuideStage.SHOW && point != GuideStage.CONFIRM_WEAR && point != GuideStage.POINT_OUT_SHOW;
    }

    /// <summary>Leaving the store ends the experience: the guide goes on to the task list.</summary>
    public void End_ExperienceAvatar()
    {
        SingletonMonoBehaviour<RoleManager>.instance.SetGuidePoint(GuideStage.GUIDE_TABLEIST, true);
    }

    /// <summary>The create-room guide task is running (its test game ends on the world map).</summary>
    public bool GetGuideTaskCreatroom()
    {
        return Singleton<GuideProxy>.instance.curType == GuideType.CreateRoom;
    }

    /// <summary>After the task guide: the main-task guide starts if the role has a main task done but not yet handed in.</summary>
    public void CheckMainTaskGuide()
    {
        foreach (TaskInfo info in mainTaskDic.Values)
        {
            if (info.taskType == TaskType.enmTaskType_Main && info.state == (int)TaskState.CanCommit)
            {
                Singleton<GuideProxy>.instance.BeginGuide(GuideType.MaintaskGui);
                return;
            }
        }
    }
}
