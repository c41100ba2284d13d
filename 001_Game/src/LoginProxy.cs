/*
 * Drives the zone (server) choice on the login screen. RegisterEvent hooks static LoginPanel and
 * ChanelList events to this singleton, so showing or hiding the zone list, filling the game list
 * and picking a zone all arrive here. When the SDK has its own zone panel, the SDK UI is used
 * instead of the ChanelList prefab. A picked zone is stored in selectZoneId and passed to
 * CheckEditionVersion. The zone panel is then closed and the LoginPanel is refreshed from
 * ZoneManager data for that id.
 */
using System;
using System.Collections.Generic;
using LitJson;
using sdolib;
using RALSAVO;
using UnityEngine;

public class LoginProxy : Singleton<LoginProxy>
{
    private bool m_ConnectReq;
    public static bool NeedLogin = true;
    private List<uint> m_ShowingZones = new List<uint>();
    /// <summary>
    /// Holds uint.MaxValue until SelectZone stores a real id. RefreshLoginPanel looks this id up in
    /// ZoneManager and logs an error when no zone matches.
    /// </summary>
    private uint m_SelectZoneId = uint.MaxValue;
    public List<Action<string>> OnSelectZone = new List<Action<string>>();

    public uint selectZoneId
    {
        get
        {
            return this.m_SelectZoneId;
        }
        set
        {
            this.m_SelectZoneId = value;
        }
    }

    /// <summary>
    /// Handlers are added with +=, so each call adds another copy, and calling this twice makes
    /// every event run its handler twice.
    /// </summary>
    public void RegisterEvent()
    {
        LoginPanel.Action_Zone2 += new Action(this.ShowZonePanel2);
        LoginPanel.Action_HideZone2 += new Action(this.HideZonePanel2);
        ChanelList.Chanel_SelectZone += new Action<uint>(this.ShowGameList);
        ChanelList.Action_SelectZone += new Action<uint>(this.SelectZone);
    }

    public void ShowZonePanel2()
    {
        // An SDK-provided zone panel takes precedence. HideZonePanel2 makes the same check, so the
        // same kind of UI is closed as was opened.
        if (SDKManager.HasZonePanel())
        {
            SingletonMonoBehaviour<SDKManager>.instance.ShowSelectPlatformServer();
        }
        else
        {
            // The prefab loads asynchronously, so the panel is filled in the callback once it
            // exists. The null check skips filling when the component cannot be fetched.
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChanelList_prefabName, delegate (GameObject go)
            {
                ChanelList panelComp = SingletonBehaviour<UIManager>.instance.GetPanelComp<ChanelList>(UIPath.ChanelList_prefabName, false);
                if (panelComp != null)
                {
                    panelComp.SetInfo(Singleton<ZoneManager>.instance.GetZoneRoleList());
                    // GetLastZone may return null, in which case no last-zone name or state is
                    // shown.
                    Zone lastZone = Singleton<ZoneManager>.instance.GetLastZone(0);
                    if (lastZone != null)
                    {
                        panelComp.SetLastInfo(lastZone.showName, lastZone.state);
                    }
                }
            });
        }
    }

    public void HideZonePanel2()
    {
        if (SDKManager.HasZonePanel())
        {
            SingletonMonoBehaviour<SDKManager>.instance.HideSelectPlatformServer();
        }
        else
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.ChanelList_prefabName, false, true, true);
        }
    }

    public void OnPlatformSelectServer(JsonData Params)
    {
    }

    /// <summary>
    /// index is not used: the whole ZoneManager.ZoneList goes to the ChanelList panel, and nothing
    /// happens if that panel is not open.
    /// </summary>
    public void ShowGameList(uint index)
    {
        ChanelList panelComp = SingletonBehaviour<UIManager>.instance.GetPanelComp<ChanelList>(UIPath.ChanelList_prefabName, false);
        if (panelComp != null)
        {
            panelComp.SetGameList(Singleton<ZoneManager>.instance.ZoneList);
        }
    }

    /// <summary>
    /// Closes the ZonePanel prefab, which is not the ChanelList prefab, and empties the list of
    /// zones recorded as showing.
    /// </summary>
    private void ExitZonePanel()
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.ZonePanel, false, true, true);
        this.m_ShowingZones.Clear();
    }

    private void SelectZone(uint zoneId)
    {
        // A selection is ignored while m_ConnectReq is true; ConnectState clears the flag.
        if (!this.m_ConnectReq)
        {
            Zone zone;
            zone = Singleton<ZoneManager>.instance.GetZone(zoneId);
            if (zone == null)
            {
                DebugerLog.LogError("Invalid zoneId");
            }
            else
            {
                string key;
                // The platform id plus a fixed suffix forms an OtherTableReader key. Only
                // platforms with that entry tell the SDK which server was chosen.
                key = SDKManager.getPlatformId() + "CM";
                if (Singleton<OtherTableReader>.instance.HasItem(key))
                {
                    SingletonMonoBehaviour<SDKManager>.instance.SelectServer(zone.name.ToString(), zoneId.ToString());
                }
                // selectZoneId must be set before RefreshLoginPanel, which reads it to find the
                // zone it displays.
                this.selectZoneId = zoneId;
                SingletonMonoBehaviour<EditionDepartmentManager>.instance.CheckEditionVersion(this.selectZoneId);
                this.ExitZonePanel();
                this.RefreshLoginPanel();
            }
        }
    }

    private void ConnectState()
    {
        this.m_ConnectReq = false;
        if (NetMessageManager.Instance.Connected)
        {
            this.ExitZonePanel();
            this.RefreshLoginPanel();
        }
        SingletonBehaviour<UIManager>.instance.HideLoadingIcon();
    }

    public void RefreshLoginPanel()
    {
        // Does nothing when there is no UIManager instance.
        if (SingletonBehaviour<UIManager>.instance != null)
        {
            Zone zone;
            zone = Singleton<ZoneManager>.instance.GetZone(this.selectZoneId);
            if (zone == null)
            {
                DebugerLog.LogError("Invalid zoneId");
            }
            else
            {
                LoginPanel panelComp;
                panelComp = SingletonBehaviour<UIManager>.instance.GetPanelComp<LoginPanel>(UIPath.LoginPanel, false);
                if (panelComp != null)
                {
                    // Only a LoginPanel that is already open is updated. An unknown selectZoneId
                    // logs an error before this point is reached.
                    panelComp.SetCurrentZone(zone, null);
                }
            }
        }
    }

    /// <summary>
    /// okAction is handed to the announcement panel before its content is shown. When it runs is up
    /// to GameAnnouncement.
    /// </summary>
    public void ShowGameAnnouncement(Action okAction = null)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.GameAnnouncement, delegate (GameObject go)
        {
            GameAnnouncement panelComp;
            panelComp = SingletonBehaviour<UIManager>.instance.GetPanelComp<GameAnnouncement>(UIPath.GameAnnouncement, false);
            if (panelComp != null)
            {
                panelComp.CallBack(okAction);
                panelComp.ShowContent();
            }
        });
    }
}
