/*
 * Opens the channel list and channel change panels through the UI manager, and keeps role and zone
 * data for the change panel. RegisterEvent hooks ShowChanelListPanel to
 * ChangeChanel.Action_GameRecmmend. SaveChanelInfo must run before ShowChangeChanelPanel, because
 * the change panel's load callback reads the stored zone id.
 */
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class ChanelMngProxy : Singleton<ChanelMngProxy>
{
    private ChanelList panel;
    private ChangeChanel chanel;
    private List<ZoneRole> m_RolePublicInfo;
    private string m_LastZoneID;


    public void RegisterEvent()
    {
        ChangeChanel.Action_GameRecmmend += ShowChanelListPanel;
    }

    public void ShowChanelListPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChanelList_prefabName, delegate(GameObject go)
        {
            // The panel is looked up inside the load callback because AddPanelAsync completes
            // later. Only then is the last zone's name and state shown, and nothing is set when
            // either the panel or the zone is null.
            panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ChanelList>(UIPath.ChanelList_prefabName, false);
            if (panel != null)
            {
                var zone = Singleton<ZoneManager>.instance.GetLastZone();
                if (zone != null)
                {
                    panel.SetLastInfo(zone.showName, zone.state);
                }
            }
        });
    }

    public void SaveChanelInfo(List<ZoneRole> info , string zoneid) 
    {
        m_RolePublicInfo = info;
        m_LastZoneID = zoneid;
    }

    public void ShowChangeChanelPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChangeChanel_prefabName, delegate(GameObject go)
        {
            chanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ChangeChanel>(UIPath.ChangeChanel_prefabName, false);
            chanel.SetInfo(m_LastZoneID.ToString());

        });
    }


}
