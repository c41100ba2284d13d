/*
 * Rebuilds and patches the guild task cards. The list overload of Updatedata copies the tasks,
 * destroys the old cards and clones one card per task, binding each card's buttons to the task id.
 * The two single-task overloads find a task by id, change or replace it and redraw its card and
 * the count. m_Tasks and m_Items stay in the same order, so an index found in one addresses the
 * other. Task requests run on CoroutineProvider through Run, while going to a task and refreshing
 * are raised as events.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The guild's daily task panel: one card per task (take, go, give up, finish now, claim) and
/// today's done count. GuildTaskPanelProxy fills it and answers its buttons.
/// </summary>
public class GuildTaskPanel : BaseDialogPanel
{
    public static event Action<GuildMemberTask> Action_GuildTaskGoto;
    public static event Action Action_GuildRefresh;

    public GameObject m_Exit;
    public GameObject m_Refresh;
    public UILabel m_Count;
    public UIGrid m_Grid;
    public GameObject m_TaskItem;

    /// <summary>
    /// m_Tasks and m_Items are parallel lists: the card at index i shows the task at index i.
    /// </summary>
    private readonly List<GuildMemberTask> m_Tasks = new List<GuildMemberTask>();
    private readonly List<GameObject> m_Items = new List<GameObject>();

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Exit).onClick += (go) => Close();
        UIEventListener.Get(m_Refresh).onClick += (go) =>
        {
            if (Action_GuildRefresh != null)
                Action_GuildRefresh();
        };
        m_TaskItem.SetActive(false);
    }

    /// <summary>Shows the whole task list again.</summary>
    public void Updatedata(List<GuildMemberTask> tasks)
    {
        m_Tasks.Clear();
        // The list is copied, but the task objects are shared with the caller. The state overload
        // therefore also changes the caller's objects.
        m_Tasks.AddRange(tasks);
        foreach (GameObject go in m_Items)
            Destroy(go);
        m_Items.Clear();
        foreach (GuildMemberTask task in m_Tasks)
        {
            GameObject go = NGUITools.AddChild(m_Grid.gameObject, m_TaskItem);
            go.SetActive(true);
            m_Items.Add(go);
            // Buttons keep the task id, not the index.
            int id = task.nTaskID;
            UIEventListener.Get(go.transform.Find("receive").gameObject).onClick += (b) => Run(Singleton<GuildTaskPanelProxy>.instance.GuildReceiveTask(id));
            UIEventListener.Get(go.transform.Find("giveup").gameObject).onClick += (b) => Run(Singleton<GuildTaskPanelProxy>.instance.GuildGiveUp(id));
            UIEventListener.Get(go.transform.Find("complete").gameObject).onClick += (b) => Run(Singleton<GuildTaskPanelProxy>.instance.Guildcomplete(id));
            UIEventListener.Get(go.transform.Find("prize").gameObject).onClick += (b) => Run(Singleton<GuildTaskPanelProxy>.instance.GuildReceiveGift(id));
            UIEventListener.Get(go.transform.Find("goto").gameObject).onClick += (b) =>
            {
                // Looks the task up again at click time, because the single-task overload may have
                // replaced the object since the card was made.
                GuildMemberTask t = m_Tasks.Find(x => x.nTaskID == id);
                if (t != null && Action_GuildTaskGoto != null)
                    Action_GuildTaskGoto(t);
            };
            ShowItem(go, task);
        }
        m_Grid.Reposition();
        ShowCount();
    }

    /// <summary>One task changed its state (0 open, 1 taken, 2 done, 3 prize taken).</summary>
    public void Updatedata(int id, int state)
    {
        // An unknown id is ignored.
        int i = m_Tasks.FindIndex(x => x.nTaskID == id);
        if (i < 0)
            return;
        m_Tasks[i].nState = state;
        // Going back to open resets the progress to 0.
        if (state == 0)
            m_Tasks[i].nTaskArgv = 0;
        ShowItem(m_Items[i], m_Tasks[i]);
        ShowCount();
    }

    /// <summary>The server's new copy of one task.</summary>
    public void Updatedata(GuildMemberTask task)
    {
        // Replaces the stored object with the server's copy at the same index.
        int i = m_Tasks.FindIndex(x => x.nTaskID == task.nTaskID);
        if (i < 0)
            return;
        m_Tasks[i] = task;
        ShowItem(m_Items[i], task);
        ShowCount();
    }

    private void ShowItem(GameObject go, GuildMemberTask task)
    {
        GuildTaskVo vo = Singleton<GuildTaskTable>.instance.GetItem((uint)task.nTaskID);
        go.transform.Find("name").GetComponent<UILabel>().text = vo != null ? vo.Name : string.Empty;
        go.transform.Find("desc").GetComponent<UILabel>().text = vo != null ? vo.Desc : string.Empty;
        go.transform.Find("quality").GetComponent<UILabel>().text = vo != null ? vo.QualityName : string.Empty;
        // Shown as "progress/target", for example "2/5".
        go.transform.Find("progress").GetComponent<UILabel>().text = task.nTaskArgv + "/" + task.nStdValue;
        // Each state shows one group of buttons: 0 shows take, 1 shows go, give up and finish now,
        // 2 shows claim, and 3 shows done. Any other value hides them all.
        go.transform.Find("receive").gameObject.SetActive(task.nState == 0);
        go.transform.Find("goto").gameObject.SetActive(task.nState == 1);
        go.transform.Find("giveup").gameObject.SetActive(task.nState == 1);
        go.transform.Find("complete").gameObject.SetActive(task.nState == 1);
        go.transform.Find("prize").gameObject.SetActive(task.nState == 2);
        go.transform.Find("done").gameObject.SetActive(task.nState == 3);
    }

    private void ShowCount()
    {
        GuildTaskPanelProxy proxy = Singleton<GuildTaskPanelProxy>.instance;
        // Both numbers come from the proxy, for example "3/5".
        m_Count.text = proxy.nCurCount + "/" + proxy.nTotalCount;
    }

    private void Run(System.Collections.IEnumerator routine)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(routine);
    }
}
