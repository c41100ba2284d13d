using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens the garden panel for the player's own garden (id 0) or a friend's, loads and shows the
/// pots of the garden shown, and keeps the garden selected in the friend garden list. A clicked
/// pot offers the seeds (an empty pot of the own garden) or the pot's operations: water and reap
/// (in any garden), uproot (in the own garden), and a speed-up card the bag holds on an unripe pot. The
/// garden's all-buttons water and reap every pot that wants it, and sow a seed from the seed list in every
/// empty pot of the own garden. The own garden's next pot (after those it has) is opened for its cost.
/// The server's garden notice redraws the pots.
/// </summary>
public class GardenProxy : Singleton<GardenProxy>
{
    private GardenPanel m_panel;
    public long m_GardenRoleId;
    public long m_SelectedRoleId;
    public int m_PotCount;
    public List<RALSAVO.PotInfo> m_Pots = new List<RALSAVO.PotInfo>();
    /// <summary>The pot clicked last, and the first page of seeds shown for it.</summary>
    private uint m_PotId;
    private int m_SeedPage;

    public GardenProxy()
    {
        SingletonBehaviour<NetworkManager>.instance.Register(System.Convert.ToUInt16(RALSAVO.MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GARDENINFO), NOTI_GARDENINFO);
    }

    public void start(long roleId)
    {
        m_GardenRoleId = roleId;
        ShowGardenPanel(roleId != 0 && !NetSingletonMonoBehaviour<RoleManager>.instance.IsMe(roleId));
    }

    public void ShowGardenPanel(bool other)
    {
        if (!other)
        {
            m_GardenRoleId = 0;
        }
        GardenPanel.Action_Exit = ActionExit;
        GardenPanel.Action_Water = Water;
        GardenPanel.Action_Gather = Reap;
        GardenPanel.Action_Out = GrubUp;
        GardenPanel.Action_Page = NextSeedPage;
        GardenPanel.Action_SpeedUp = SpeedUp;
        GardenPanel.Action_SeedAll = ShowSeedList;
        GardenPanel.Action_WaterAll = WaterAll;
        GardenPanel.Action_ReapAll = ReapAll;
        SeedItem.Action_SeedAll = SowAll;
        PotItem.Action_ClickPot = ClickPot;
        SeedItem.Action_SelectSeed = SelectSeed;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<GardenPanel>(UIPath.GardenPanel, (panel) =>
        {
            m_panel = panel;
            if (m_panel == null)
            {
                return;
            }
            m_panel.GardenChange(other);
            m_panel.SetGardenName(other ? m_GardenRoleId : NetSingletonMonoBehaviour<RoleManager>.instance.RoleId);
            CoroutineProvider.instance.StartCoroutine(GardenInfo(m_GardenRoleId));
            // The seeds and cards the garden offers are counted in the bag, fetched again as it opens.
            CoroutineProvider.instance.StartCoroutine(Singleton<ItemProxy>.instance.Req_GetItemList());
        });
    }

    IEnumerator GardenInfo(long roleId)
    {
        var req = new RALSAVO.RLSGardenInfoReq();
        req.nRoleID = roleId;
        var net = new WaitForResp<RALSAVO.RLSGardenInfoReq, RALSAVO.RLSGardenInfoResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null)
        {
            SetPots(roleId, net.resp.arrPotInfo);
        }
    }

    private void NOTI_GARDENINFO(object noti_)
    {
        RALSAVO.RLSGardenInfoNoti noti = noti_ as RALSAVO.RLSGardenInfoNoti;
        bool mine = NetSingletonMonoBehaviour<RoleManager>.instance.IsMe(noti.nRoleID);
        if (mine ? m_GardenRoleId == 0 : noti.nRoleID == m_GardenRoleId)
        {
            SetPots(mine ? 0 : noti.nRoleID, noti.arrPotInfo);
        }
    }

    /// <summary>Keeps the pots of the garden shown (the own garden's count too) and draws them on the panel.</summary>
    private void SetPots(long roleId, List<RALSAVO.PotInfo> pots)
    {
        m_Pots.Clear();
        m_Pots.AddRange(pots);
        if (roleId == 0)
        {
            m_PotCount = m_Pots.Count;
        }
        if (m_panel == null || roleId != m_GardenRoleId)
        {
            return;
        }
        int now = Singleton<TimeManager>.instance.GetServerSeconds();
        for (int i = 0; i < m_Pots.Count; ++i)
        {
            RALSAVO.PotInfo pot = m_Pots[i];
            PotItemVo vo = new PotItemVo();
            vo.id = pot.nPotID;
            vo.pot = "flowerpot_1";
            vo.planted = pot.nSeedID != 0;
            vo.ripe = pot.nRipeTime <= now;
            vo.towater = pot.bToWater;
            vo.reapTime = pot.nRipeTime;
            vo.isTreasure = pot.isTreasure;
            // The flower's sprite is the seed's second growth picture, as the pot's sowing shows the first.
            vo.spritename = string.Format("{0}_{1}", pot.nSeedID, 2);
            m_panel.SetFlower((int)pot.nPotID, vo);
        }
        m_panel.ShowUnPlanted(m_Pots.Count);
        m_panel.SetOneKeyWater(!m_Pots.Exists(p => p.nSeedID != 0 && p.bToWater));
        m_panel.SetOneKeyReap(!m_Pots.Exists(p => Ripe(p, now)));
    }

    private static bool Ripe(RALSAVO.PotInfo pot, int now)
    {
        return pot.nSeedID != 0 && !pot.bToWater && pot.nRipeTime <= now;
    }

    private RALSAVO.PotInfo Pot(uint potId)
    {
        return m_Pots.Find(p => p.nPotID == potId);
    }

    private bool IsMyGarden()
    {
        return m_GardenRoleId == 0;
    }

    private void ClickPot(uint potId, Vector3 pos)
    {
        RALSAVO.PotInfo pot = Pot(potId);
        if (m_panel == null)
        {
            return;
        }
        if (pot == null)
        {
            if (IsMyGarden() && potId == m_Pots.Count)
            {
                AddPot(potId);
            }
            return;
        }
        m_PotId = potId;
        if (pot.nSeedID == 0)
        {
            if (IsMyGarden())
            {
                m_SeedPage = 0;
                ShowSeeds();
                m_panel.ShowSeedRoot(true, pos);
            }
            return;
        }
        bool ripe = pot.nRipeTime <= Singleton<TimeManager>.instance.GetServerSeconds();
        m_panel.SetSpeedContent(SpeedCardCount());
        m_panel.ShowOpRoot(true, pos, pot.bToWater, ripe && !pot.bToWater, IsMyGarden(), !ripe && SpeedCard() != 0);
    }

    /// <summary>The first speed-up card of the garden sheet that the bag holds, 0 when none.</summary>
    private uint SpeedCard()
    {
        foreach (GardenReader.Card card in Singleton<GardenReader>.instance.cards.Values)
        {
            if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)card.cardid) > 0)
            {
                return card.cardid;
            }
        }
        return 0;
    }

    private int SpeedCardCount()
    {
        int count = 0;
        foreach (GardenReader.Card card in Singleton<GardenReader>.instance.cards.Values)
        {
            count += Singleton<ItemProxy>.instance.GetItemCountByItemID((int)card.cardid);
        }
        return count;
    }

    /// <summary>Spends a card on the pot clicked last; the operations stay open with the cards left.</summary>
    private void SpeedUp()
    {
        uint card = SpeedCard();
        if (card != 0)
        {
            CoroutineProvider.instance.StartCoroutine(SpeedUpPot(m_PotId, card));
        }
    }

    IEnumerator SpeedUpPot(uint potId, uint cardId)
    {
        var req = new RALSAVO.RLSGardenSpeedUpReq();
        req.nRoleID = m_GardenRoleId;
        req.nPotID = potId;
        req.nCardID = cardId;
        var net = new WaitForResp<RALSAVO.RLSGardenSpeedUpReq, RALSAVO.RLSGardenSpeedUpResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            yield return CoroutineProvider.instance.StartCoroutine(Singleton<ItemProxy>.instance.Req_GetItemList());
            RALSAVO.PotInfo pot = Pot(potId);
            if (m_panel != null && pot != null)
            {
                m_panel.SetSpeedContent(SpeedCardCount());
                m_panel.SetSpeedCard(SpeedCard() == 0 || pot.nRipeTime <= Singleton<TimeManager>.instance.GetServerSeconds());
            }
        }
    }

    /// <summary>Asks to open the pot for the cost its row of the garden sheet names.</summary>
    private void AddPot(uint potId)
    {
        GardenReader.PotCost row = Singleton<GardenReader>.instance.GetItem(potId + 1);
        if (row == null)
        {
            return;
        }
        List<string> cost = row.cost.ConvertAll(c => Singleton<ItemReader>.instance.GetItem((uint)c.item).Name + " " + StoreProxy.GetItemQuantityString(null, c.quantity));
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(string.Format(Singleton<StringTableReader>.instance.GetItem("garden_add_pot"), string.Join(", ", cost)), (result) =>
        {
            if (result == MessageBoxManager.Result.OK)
            {
                CoroutineProvider.instance.StartCoroutine(AddPotReq(potId));
            }
        });
    }

    IEnumerator AddPotReq(uint potId)
    {
        var req = new RALSAVO.RLSGardenAddPotReq();
        req.nPotID = potId;
        var net = new WaitForResp<RALSAVO.RLSGardenAddPotReq, RALSAVO.RLSGardenAddPotResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            yield return CoroutineProvider.instance.StartCoroutine(Singleton<ItemProxy>.instance.Req_GetItemList());
        }
    }

    /// <summary>The operation on each pot of the garden shown that matches, one after the other.</summary>
    IEnumerator PotsInTurn(System.Predicate<RALSAVO.PotInfo> match, System.Func<RALSAVO.PotInfo, IEnumerator> operation)
    {
        foreach (RALSAVO.PotInfo pot in m_Pots.FindAll(match))
        {
            yield return CoroutineProvider.instance.StartCoroutine(operation(pot));
        }
    }

    private void WaterAll()
    {
        CoroutineProvider.instance.StartCoroutine(PotsInTurn(p => p.nSeedID != 0 && p.bToWater, p => WaterPot(p.nPotID)));
    }

    private void ReapAll()
    {
        int now = Singleton<TimeManager>.instance.GetServerSeconds();
        CoroutineProvider.instance.StartCoroutine(PotsInTurn(p => Ripe(p, now), p => ReapPot(p.nPotID, p.nSeedID)));
    }

    /// <summary>The seed list of sow-all: every seed of the garden, greyed while the bag holds none.</summary>
    private void ShowSeedList()
    {
        if (m_panel == null || !IsMyGarden())
        {
            return;
        }
        List<SeedItemVo> seeds = new List<SeedItemVo>();
        foreach (GardenReader.TInfo flower in Singleton<GardenReader>.instance.datas.Values)
        {
            SeedItemVo vo = SeedVo(flower);
            vo.seedColor = Color.white;
            vo.click = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)vo.seedid) > 0;
            seeds.Add(vo);
        }
        SeedPanel list = m_panel.m_SeedPanel;
        list.m_Srcs.Action_ShowItems = (impl, index, row) =>
        {
            if (index >= 0 && index < seeds.Count)
            {
                impl.SetItem(index, seeds[index]);
            }
        };
        m_panel.ShowSeedListPanel(true);
        list.m_SrcList.ResetContent(seeds.Count, true, false);
    }

    private void SowAll(uint seedId)
    {
        if (m_panel == null || !IsMyGarden())
        {
            return;
        }
        m_panel.ShowSeedListPanel(false);
        CoroutineProvider.instance.StartCoroutine(SowEmptyPots(seedId));
    }

    /// <summary>Sows the seed in the own garden's empty pots, as many as the bag (fetched again) holds seeds.</summary>
    IEnumerator SowEmptyPots(uint seedId)
    {
        yield return CoroutineProvider.instance.StartCoroutine(Singleton<ItemProxy>.instance.Req_GetItemList());
        int seeds = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)seedId);
        yield return CoroutineProvider.instance.StartCoroutine(PotsInTurn(p => p.nSeedID == 0 && seeds-- > 0, p => Sow(p.nPotID, seedId)));
    }

    /// <summary>One page of the garden's seeds (ms_SeedPageCount a page), each with the count the bag holds.</summary>
    private void ShowSeeds()
    {
        List<GardenReader.TInfo> seeds = new List<GardenReader.TInfo>(Singleton<GardenReader>.instance.datas.Values);
        int pages = Mathf.Max(1, (seeds.Count + GardenPanel.ms_SeedPageCount - 1) / GardenPanel.ms_SeedPageCount);
        m_SeedPage %= pages;
        m_panel.ResetSeedInfos();
        for (int k = 0; k < GardenPanel.ms_SeedPageCount; ++k)
        {
            int i = m_SeedPage * GardenPanel.ms_SeedPageCount + k;
            if (i >= seeds.Count)
            {
                break;
            }
            m_panel.SetSeedInfo(k, m_SeedPage + 1, pages, SeedVo(seeds[i]), true);
        }
    }

    private static SeedItemVo SeedVo(GardenReader.TInfo flower)
    {
        SeedItemVo vo = new SeedItemVo();
        vo.seedid = flower.key.id;
        vo.seedIcon = StoreProxy.GetItemIconPath(vo.seedid);
        vo.seedname = flower.flower_name;
        return vo;
    }

    private void NextSeedPage()
    {
        if (m_panel != null)
        {
            ++m_SeedPage;
            ShowSeeds();
        }
    }

    private void SelectSeed(uint seedId, Vector3 pos)
    {
        CloseOperatePot();
        CoroutineProvider.instance.StartCoroutine(Sow(m_PotId, seedId));
    }

    IEnumerator Sow(uint potId, uint seedId)
    {
        var req = new RALSAVO.RLSGardenSowReq();
        req.nPotID = potId;
        req.nSeedID = seedId;
        var net = new WaitForResp<RALSAVO.RLSGardenSowReq, RALSAVO.RLSGardenSowResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null && m_panel != null)
        {
            m_panel.SeedShow((int)potId, seedId);
        }
    }

    private void Water()
    {
        CoroutineProvider.instance.StartCoroutine(WaterPot(m_PotId));
    }

    IEnumerator WaterPot(uint potId)
    {
        var req = new RALSAVO.RLSGardenWaterReq();
        req.nRoleID = m_GardenRoleId;
        req.nPotID = potId;
        var net = new WaitForResp<RALSAVO.RLSGardenWaterReq, RALSAVO.RLSGardenWaterResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null && m_panel != null)
        {
            m_panel.WaterShow((int)potId);
        }
    }

    private void Reap()
    {
        RALSAVO.PotInfo pot = Pot(m_PotId);
        if (pot != null)
        {
            CoroutineProvider.instance.StartCoroutine(ReapPot(m_PotId, pot.nSeedID));
        }
    }

    /// <summary>The harvest flies to the bag as the picture of the first item the seed's row shows.</summary>
    IEnumerator ReapPot(uint potId, uint seedId)
    {
        var req = new RALSAVO.RLSGardenReapReq();
        req.nRoleID = m_GardenRoleId;
        req.nPotID = potId;
        var net = new WaitForResp<RALSAVO.RLSGardenReapReq, RALSAVO.RLSGardenReapResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        GardenReader.TInfo flower = Singleton<GardenReader>.instance.GetItem(new GardenReader.TKey(seedId));
        if (net.error == null && m_panel != null && flower != null && flower.flower.Count > 0)
        {
            m_panel.ReapShow((int)net.resp.nPotID, StoreProxy.GetItemIconPath((uint)flower.flower[0].item));
        }
    }

    private void GrubUp()
    {
        if (IsMyGarden())
        {
            CoroutineProvider.instance.StartCoroutine(GrubUpPot(m_PotId));
        }
    }

    IEnumerator GrubUpPot(uint potId)
    {
        var req = new RALSAVO.RLSGardenGrubUpReq();
        req.nPotID = potId;
        var net = new WaitForResp<RALSAVO.RLSGardenGrubUpReq, RALSAVO.RLSGardenGrubUpResp>(req, false);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null && m_panel != null)
        {
            m_panel.ClearShow((int)potId);
        }
    }

    /// <summary>Loads the player's own pot count at login; the world map then offers the garden once it is unlocked.</summary>
    public IEnumerator CaculateGardenCount()
    {
        yield return CoroutineProvider.instance.StartCoroutine(GardenInfo(0));
        if (Singleton<NoticProxy>.instance.IsUnLockForLockIndex(LockIndex.Garden))
        {
            SingletonMonoBehaviour<WorldMapManager>.instance.AddMenu(WorldMapManager.MenuType.Garden);
        }
    }

    public void SelectGardenList(long roleId)
    {
        m_SelectedRoleId = roleId;
    }

    public void ResetGardenList()
    {
        m_SelectedRoleId = 0;
    }

    /// <summary>Leaves the garden shown: the pot menus close.</summary>
    public void ActionExit()
    {
        CloseOperatePot();
    }

    public void CloseOperatePot()
    {
        if (m_panel != null)
        {
            m_panel.CloseOperatePot();
        }
    }

    /// <summary>A name clicked in the garden events opens that garden, so the events panel closes.</summary>
    public void InteractInGarden(long roleId)
    {
        SelectGardenList(roleId);
        Singleton<GardenEventProxy>.instance.Action_Exit();
    }

    public void Clear()
    {
        m_panel = null;
        m_GardenRoleId = 0;
        m_SelectedRoleId = 0;
        m_PotCount = 0;
        m_Pots.Clear();
    }
}
