using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens the garden panel for the player's own garden (id 0) or a friend's, loads and shows the
/// pots of the garden shown, and keeps the garden selected in the friend garden list. A clicked
/// pot offers the seeds (an empty pot of the own garden) or the pot's operations: water and reap
/// (in any garden), uproot (in the own garden). The server's garden notice redraws the pots.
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
        if (m_panel == null || pot == null)
        {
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
        m_panel.ShowOpRoot(true, pos, pot.bToWater, ripe && !pot.bToWater, IsMyGarden(), false);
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
            SeedItemVo vo = new SeedItemVo();
            vo.seedid = seeds[i].key.id;
            vo.seedIcon = StoreProxy.GetItemIconPath(vo.seedid);
            vo.seedname = seeds[i].flower_name;
            m_panel.SetSeedInfo(k, m_SeedPage + 1, pages, vo, true);
        }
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
