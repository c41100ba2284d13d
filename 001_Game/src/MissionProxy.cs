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
            mainTaskDic[info.taskID] = info;
        }
        if (Action_TaskChange != null)
        {
            Action_TaskChange();
        }
    }
}
