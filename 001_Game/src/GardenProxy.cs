using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens the garden panel for the player's own garden (id 0) or a friend's, loads the pot list of
/// the garden shown, and keeps the garden selected in the friend garden list.
/// </summary>
public class GardenProxy : Singleton<GardenProxy>
{
    private GardenPanel m_panel;
    public long m_GardenRoleId;
    public long m_SelectedRoleId;
    public int m_PotCount;
    public List<RALSAVO.PotInfo> m_Pots = new List<RALSAVO.PotInfo>();

    public void start(long roleId)
    {
        m_GardenRoleId = roleId;
        GardenPanel.Action_Exit = ActionExit;
        ShowGardenPanel(roleId != 0 && !NetSingletonMonoBehaviour<RoleManager>.instance.IsMe(roleId));
        CoroutineProvider.instance.StartCoroutine(GardenInfo(roleId));
    }

    public void ShowGardenPanel(bool other)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<GardenPanel>(UIPath.GardenPanel, (panel) =>
        {
            m_panel = panel;
            if (m_panel == null)
            {
                return;
            }
            m_panel.GardenChange(other);
            m_panel.SetGardenName(other ? m_GardenRoleId : NetSingletonMonoBehaviour<RoleManager>.instance.RoleId);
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
            m_Pots.Clear();
            m_Pots.AddRange(net.resp.arrPotInfo);
            if (roleId == 0)
            {
                m_PotCount = m_Pots.Count;
            }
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
