/*
 * Draws the daily raffle wheel from the info RaffleProxy caches, and sends the wheel's operations
 * to it. Init reads the info into m_Info, which the draw and refresh buttons then use for their
 * cost item. RaffleProxy answers by calling SetRaffLog and StartRand. StartRand runs the Roll
 * coroutine, and while it runs m_Rolling blocks further draws, refreshes and rolls. When the roll
 * ends, the prize is claimed.
 */
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The daily raffle wheel: its prize slots, the draw and refresh costs, the draw log (own or
/// everyone's), and the run of the light to the prize a draw hit.
/// </summary>
public class RandDailypanel : BaseDialogPanel
{
    public List<UITexture> m_PrizeIcons;
    public List<UILabel> m_PrizeNums;
    public List<GameObject> m_PrizeLights;
    public UILabel m_DrawCost;
    public UILabel m_RefreshCost;
    public UILabel m_Log;
    public GameObject m_DrawBtn;
    public GameObject m_RefreshBtn;
    public GameObject m_ReceiveBtn;
    public GameObject m_MyLogBtn;
    public GameObject m_AllLogBtn;
    public GameObject m_CloseBtn;

    private RflInfo m_Info;
    /// <summary>
    /// True from the first to the last step of Roll; Operate and StartRand do nothing while it is
    /// set.
    /// </summary>
    private bool m_Rolling;

    protected override void Awake()
    {
        base.Awake();
        // Until Init has found the info, the cost list is null and the request goes out with cost
        // item 0.
        UIEventListener.Get(m_DrawBtn).onClick = go => Operate(RaffleOperate.enmRaffleOperate_GoRaffle, m_Info == null ? null : m_Info.arrGoRaffleUse);
        UIEventListener.Get(m_RefreshBtn).onClick = go => Operate(RaffleOperate.enmRaffleOperate_RefreshPrize, m_Info == null ? null : m_Info.arrRefreshUse);
        UIEventListener.Get(m_ReceiveBtn).onClick = go => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<RaffleProxy>.instance.GetRafflePrizeReq(RaffleType.RAFFLE_DAILY));
        UIEventListener.Get(m_MyLogBtn).onClick = go => Singleton<RaffleProxy>.instance.SetRaffLog(0);
        UIEventListener.Get(m_AllLogBtn).onClick = go => Singleton<RaffleProxy>.instance.SetRaffLog(1);
        UIEventListener.Get(m_CloseBtn).onClick = go => Close();
    }

    private void Operate(RaffleOperate op, List<RALSAVO.ItemBase> cost)
    {
        if (m_Rolling)
        {
            return;
        }
        // Only the first cost entry counts: a cost of [item 1001 x 2, ...] sends 1001, and no cost
        // sends 0.
        uint costItem = cost != null && cost.Count > 0 ? (uint)cost[0].nItemID : 0;
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<RaffleProxy>.instance.RaffleOperateReq(costItem, op, RaffleType.RAFFLE_DAILY));
    }

    /// <summary>
    /// Fills the slots and costs from the cached daily raffle info.
    /// </summary>
    public void Init()
    {
        m_Info = Singleton<RaffleProxy>.instance.GetRaffleInfo(RaffleType.RAFFLE_DAILY);
        if (m_Info == null)
        {
            return;
        }
        // m_PrizeNums and m_PrizeLights are indexed with the same i, so they must be at least as
        // long as m_PrizeIcons. A slot without a prize, or whose first item has no item data, is
        // hidden and its number cleared.
        for (int i = 0; i < m_PrizeIcons.Count; i++)
        {
            RALSAVO.ItemBase item = i < m_Info.arrPrize.Count && m_Info.arrPrize[i].arrItem.Count > 0 ? m_Info.arrPrize[i].arrItem[0] : null;
            ItemData data = item == null ? null : Singleton<ItemReader>.instance.GetItem((uint)item.nItemID);
            m_PrizeIcons[i].gameObject.SetActive(data != null);
            m_PrizeNums[i].text = data == null ? string.Empty : ItemProxy.GetItemQuantityDesc((uint)item.nItemID, (int)item.nQuantity);
            if (data != null)
            {
                NGUIUtil.SetUITexturePath(m_PrizeIcons[i], StoreProxy.GetItemIconPath(data));
            }
            // All lights start off; Roll turns them on one at a time.
            m_PrizeLights[i].SetActive(false);
        }
        m_DrawCost.text = CostText(m_Info.arrGoRaffleUse);
        m_RefreshCost.text = CostText(m_Info.arrRefreshUse);
        m_RefreshBtn.SetActive(m_Info.canRefresh != 0);
        m_ReceiveBtn.SetActive(m_Info.hasPrize != 0);
    }

    private static string CostText(List<RALSAVO.ItemBase> cost)
    {
        if (cost == null || cost.Count == 0)
        {
            return string.Empty;
        }
        return ItemProxy.GetItemQuantityDesc((uint)cost[0].nItemID, (int)cost[0].nQuantity);
    }

    public void SetRaffLog(string log)
    {
        m_Log.text = log;
    }

    /// <summary>
    /// Runs the light round the slots to the prize with this id, then claims it.
    /// </summary>
    public void StartRand(int resultID)
    {
        if (m_Info == null || m_Rolling)
        {
            return;
        }
        // An id not among the prizes gives -1, and the light then stops on slot 0.
        int target = m_Info.arrPrize.FindIndex(p => p.id == resultID);
        StartCoroutine(Roll(target < 0 ? 0 : target));
    }

    private IEnumerator Roll(int target)
    {
        m_Rolling = true;
        int count = m_PrizeLights.Count;
        // Two full rounds, then on to the target: with 8 lights and target 3, steps is 19, the
        // light lands 20 times and stops on 19 % 8 = 3.
        int steps = count * 2 + target;
        for (int i = 0; i <= steps; i++)
        {
            for (int j = 0; j < count; j++)
            {
                m_PrizeLights[j].SetActive(j == i % count);
            }
            // The light slows down over the last round.
            yield return new WaitForSeconds(i < steps - count ? 0.05f : 0.15f);
        }
        m_Rolling = false;
        // The claim request goes out only after the light has stopped, so the prize is received
        // after the animation.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<RaffleProxy>.instance.GetRafflePrizeReq(RaffleType.RAFFLE_DAILY));
    }
}
