/*
 * Builds the gift activity page. Awake hides the row template and points the header recharge
 * button at the pay panel. initview first destroys the previous rows, then clones one row per
 * ActivityInfo and passes it to SetRow together with its matching config entry. SetRow fills the
 * description, the progress, the prize slots and the claim button, whose click either opens the
 * pay panel or starts the prize request. SetActInfo and SetRechange set the header on their own
 * and can be called in any order relative to the rows.
 */
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// Page of a gift activity (mode 4 or 7) in the activity windows: the activity's titles and
/// times, and one row per prize tier with its progress, prize items and claim button.
/// </summary>
public class ActGiftPanel : BaseDialogPanel
{
    public UILabel m_MainTitle;
    public UILabel m_SubTitle;
    public UILabel m_Title;
    public UILabel m_StartTime;
    public UILabel m_EndTime;
    public GameObject m_Rechange;
    public UIGrid m_Grid;
    public GameObject m_RowTemplate;

    /// <summary>
    /// Holds the rows cloned by the last initview. The next call destroys them first, so repeated
    /// calls never stack rows.
    /// </summary>
    private List<GameObject> m_Rows = new List<GameObject>();

    protected override void Awake()
    {
        base.Awake();
        // The template itself stays hidden, and only its clones are shown.
        m_RowTemplate.SetActive(false);
        UIEventListener.Get(m_Rechange).onClick = go => Singleton<VipPayProxy>.instance.ShowPayPanel(true);
    }

    /// <summary>
    /// One row per tier of info; its prizes come from the config row of the same ID.
    /// </summary>
    public void initview(List<ActivityInfo> info, ActivityFrameInfo fInfo, List<ActVo> config, bool rePos)
    {
        foreach (GameObject row in m_Rows)
        {
            Destroy(row);
        }
        m_Rows.Clear();
        if (info == null)
        {
            return;
        }
        for (int i = 0; i < info.Count; i++)
        {
            // The config entry is matched by ID first. If no entry has that ID, the entry at the
            // same position is used: info[2] with an unmatched ID takes config[2]. Past the end of
            // config, vo stays null and the row shows no description and no prizes.
            ActVo vo = config.Find(c => c.ID == info[i].ID);
            if (vo == null && i < config.Count)
            {
                vo = config[i];
            }
            GameObject row = NGUITools.AddChild(m_Grid.gameObject, m_RowTemplate);
            row.SetActive(true);
            // A claim button can be enabled only when the frame's Open is 1.
            SetRow(row, info[i], vo, fInfo.Open == 1);
            m_Rows.Add(row);
        }
        // Callers may skip the grid layout by passing false.
        if (rePos)
        {
            m_Grid.Reposition();
        }
    }

    private void SetRow(GameObject row, ActivityInfo act, ActVo vo, bool open)
    {
        row.transform.Find("desc").GetComponent<UILabel>().text = vo == null ? string.Empty : vo.OptionDesc;
        // Shown as "progress/target", for example "3/5".
        row.transform.Find("pro").GetComponent<UILabel>().text = act.Progress_1 + "/" + act.StdValue_1;
        Transform items = row.transform.Find("items");
        List<ItemBase> prizes = vo == null ? new List<ItemBase>() : vo.PrizeList;
        // Each fixed slot under "items" shows the prize at the same index. A slot is hidden when
        // it has no prize or when ItemReader returns no item for the id. With 4 slots and 2
        // prizes, slots 0 and 1 are shown and slots 2 and 3 are hidden.
        for (int i = 0; i < items.childCount; i++)
        {
            Transform slot = items.GetChild(i);
            ItemData data = i < prizes.Count ? Singleton<ItemReader>.instance.GetItem((uint)prizes[i].nItemID) : null;
            slot.gameObject.SetActive(data != null);
            if (data != null)
            {
                NGUIUtil.SetUITexturePath(slot.Find("icon").GetComponent<UITexture>(), StoreProxy.GetItemIconPath(data));
                slot.Find("num").GetComponent<UILabel>().text = ItemProxy.GetItemQuantityDesc((uint)prizes[i].nItemID, prizes[i].nQuantity);
            }
        }
        GameObject btn = row.transform.Find("receive").gameObject;
        // STATE_CAN_FETCH and Open both count as claimable. Any state other than these and
        // RECHANGE leaves the button disabled with the "received" label.
        bool canFetch = act.State == ActivityState.STATE_CAN_FETCH || act.State == ActivityState.Open;
        bool rechange = act.State == ActivityState.RECHANGE;
        btn.GetComponent<UIButton>().isEnabled = open && (canFetch || rechange);
        btn.GetComponentInChildren<UILabel>().text = Singleton<StringTableReader>.instance.GetItem(rechange ? "ActGift_rechange" : canFetch ? "ActGift_receive" : "ActGift_received");
        // The ID is copied into a local, so the click handler keeps this row's ID.
        int id = act.ID;
        // The handler captures rechange and canFetch as they were when the row was filled. A later
        // state change shows only after initview runs again.
        UIEventListener.Get(btn).onClick = go =>
        {
            if (rechange)
            {
                Singleton<VipPayProxy>.instance.ShowPayPanel(true);
            }
            else if (canFetch)
            {
                // The request runs on the shared CoroutineProvider rather than on this panel, so
                // it does not depend on the panel staying active.
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<ActProxy>.instance.GetPrizeInfoReq(id));
            }
        };
    }

    public void SetActInfo(int endTime, int startTime, string mainttl, string subttl, string title)
    {
        m_MainTitle.text = mainttl;
        m_SubTitle.text = subttl;
        m_Title.text = title;
        // Both times are ints passed through DateTimeUtils.TimeFormat with the same pattern.
        m_StartTime.text = DateTimeUtils.TimeFormat(startTime, "yyyy-MM-dd HH:mm:ss");
        m_EndTime.text = DateTimeUtils.TimeFormat(endTime, "yyyy-MM-dd HH:mm:ss");
    }

    /// <summary>
    /// Recharge activities show the button that leads to the top-up window.
    /// </summary>
    public void SetRechange(bool rechange)
    {
        m_Rechange.SetActive(rechange);
    }
}
