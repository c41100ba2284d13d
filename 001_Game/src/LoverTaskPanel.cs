/*
 * Displays one lovers' daily task and forwards its buttons. Goto raises the static
 * Action_LoverTaskGoto event, and claim and finish-now start the matching LoverTaskPanelProxy
 * request coroutines on the shared CoroutineProvider. The panel keeps no task data: each Set
 * method overwrites labels, buttons or gift rows every time it is called. Awake must run before
 * SetInfoPos, because it records the info block's starting position, which SetInfoPos offsets
 * from.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The lovers' daily task panel: task text, progress, gift and the goto / claim / finish-now buttons.
/// LoverTaskPanelProxy fills it.
/// </summary>
public class LoverTaskPanel : BaseDialogPanel
{
    /// <summary>
    /// Static, so every subscriber receives goto clicks from any instance; the handler checks for
    /// no subscribers before raising it.
    /// </summary>
    public static event Action Action_LoverTaskGoto;

    public GameObject m_Exit;
    public GameObject m_GotoBtn;
    public GameObject m_RewardBtn;
    public GameObject m_ForceBtn;
    public GameObject m_Done;
    public GameObject m_Info;
    public GameObject m_GiftItem;
    /// <summary>
    /// Gift rows cloned from m_GiftItem; SetGift destroys and clears them before it builds new
    /// ones.
    /// </summary>
    private readonly System.Collections.Generic.List<GameObject> m_Rows = new System.Collections.Generic.List<GameObject>();
    public UIGrid m_GiftGrid;

    public UILabel m_Content;
    public UILabel m_TypeName;
    public UILabel m_Value;
    public UILabel m_Time;
    public UISlider m_Bar;
    public UILabel m_TaskCount;
    public UILabel m_Tip;
    public UILabel m_Price;
    public UILabel m_ForceMoney;

    private Vector3 m_InfoPos;

    protected override void Awake()
    {
        base.Awake();
        // Saved once as the base position; SetInfoPos always offsets from it, so repeated calls
        // never add up.
        m_InfoPos = m_Info.transform.localPosition;
        UIEventListener.Get(m_Exit).onClick += (go) => Close();
        UIEventListener.Get(m_GotoBtn).onClick += (go) =>
        {
            if (Action_LoverTaskGoto != null)
                Action_LoverTaskGoto();
        };
        // The coroutines run on CoroutineProvider, not on this panel, so closing or destroying the
        // panel does not stop a request in flight.
        UIEventListener.Get(m_RewardBtn).onClick += (go) =>
            CoroutineProvider.instance.StartCoroutine(Singleton<LoverTaskPanelProxy>.instance.GetLoverTaskPrizeReq());
        UIEventListener.Get(m_ForceBtn).onClick += (go) =>
            CoroutineProvider.instance.StartCoroutine(Singleton<LoverTaskPanelProxy>.instance.ForceCompleteLoverTaskReq());
        m_GiftItem.SetActive(false);
    }

    /// <summary>In progress: goto and finish-now; claimable: claim; prize taken: done.</summary>
    public void SetState(int state, int taskType)
    {
        // Two state values count as claimable. Any state that is neither claimable nor prize-got,
        // including values not listed here, shows goto and finish-now.
        bool canReward = state == (int)LoverTaskState.LTS_CanReward || state == (int)LoverTaskState.enmLoverTaskState_Completed;
        bool done = state == (int)LoverTaskState.enmLoverTaskState_PrizeGot;
        m_GotoBtn.SetActive(!canReward && !done);
        m_ForceBtn.SetActive(!canReward && !done);
        m_RewardBtn.SetActive(canReward);
        m_Done.SetActive(done);
    }

    public void SetTaskInfo(string content, string typeName, string value, string time, float bar, string taskCount, string tip)
    {
        m_Content.text = content;
        m_TypeName.text = typeName;
        m_Value.text = value;
        m_Time.text = time;
        m_Bar.value = bar;
        m_TaskCount.text = taskCount;
        m_Tip.text = tip;
    }

    /// <summary>One icon with its count per gift item; null (unknown task) shows none.</summary>
    public void SetGift(List<ItemBase> gift)
    {
        foreach (GameObject old in m_Rows)
            Destroy(old);
        m_Rows.Clear();
        if (gift != null)
        {
            foreach (ItemBase item in gift)
            {
                GameObject go = NGUITools.AddChild(m_GiftGrid.gameObject, m_GiftItem);
                m_Rows.Add(go);
                go.SetActive(true);
                NGUIUtil.SetUITexturePath(go.transform.Find("icon").GetComponent<UITexture>(), StoreProxy.GetItemIconPath((uint)item.nItemID));
                go.transform.Find("count").GetComponent<UILabel>().text = item.nQuantity.ToString();
            }
        }
        // Repositioned even when gift is null, so the emptied grid lays itself out again.
        m_GiftGrid.Reposition();
    }

    /// <summary>Tasks other than dancing have no song line, so the info block moves up to close the gap.</summary>
    public void SetInfoPos(bool noSongLine)
    {
        // The offset is the content label's height; e.g. with the block at y = -120 and a 30-pixel
        // content label, it moves to y = -90.
        m_Info.transform.localPosition = noSongLine ? m_InfoPos + new Vector3(0, m_Content.height, 0) : m_InfoPos;
    }

    public void SetPrice(string price, string forceMoney)
    {
        m_Price.text = price;
        m_ForceMoney.text = forceMoney;
    }
}
