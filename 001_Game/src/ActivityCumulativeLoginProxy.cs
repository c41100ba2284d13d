/*
 * Tracks the total-login special activity that ActProxy keeps in m_SpecialInfo, caching it in
 * D_info, showing or hiding a world-map menu entry, setting red point 31 and pushing data to a UI
 * listener. RegisterEvent should run first: it subscribes upDateActInfo to ActProxy updates, then
 * removes the menu if the activity is absent or closed, or otherwise caches the info, sets the red
 * point and adds the menu. ShowPanel re-reads the info and hands it to upDateActInfoHander once
 * the panel has loaded. IsGuide reads only the cached D_info.
 */
using System.Collections.Concurrent;
using System;
using RALSAVO;
using UnityEngine;

public class ActivityCumulativeLoginProxy : Singleton<ActivityCumulativeLoginProxy>
{

    public Action<SpecialActInfo> upDateActInfoHander;
    public Action activityRecvPrizeHandler;

    private SpecialActInfo D_info = null;

    public void RegisterEvent()
    {
        // Removing before adding leaves a single subscription, so calling RegisterEvent more than
        // once does not fire upDateActInfo twice per update.
        Singleton<ActProxy>.instance.activeUpdateRaff -= new Action<SpecialActType>(upDateActInfo);
        Singleton<ActProxy>.instance.activeUpdateRaff += new Action<SpecialActType>(upDateActInfo);
        if (!Singleton<ActProxy>.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_TotalLogin) ||
            Singleton<ActProxy>.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_TotalLogin].ifOpen == (byte)0)//活动未开启
        {
            SingletonMonoBehaviour<WorldMapManager>.instance.RemoveMenu(WorldMapManager.MenuType.CumulativeLogin);
            return;
        }

        D_info = Singleton<ActProxy>.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_TotalLogin];
        Set7dayPoint();
        SingletonMonoBehaviour<WorldMapManager>.instance.AddMenu(WorldMapManager.MenuType.CumulativeLogin);
    }

    public void ShowPanel()
    {
        if (!Singleton<ActProxy>.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_TotalLogin) ||
            Singleton<ActProxy>.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_TotalLogin].ifOpen == (byte)0)//活动未开启
        {
            return;
        }
        D_info = Singleton<ActProxy>.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_TotalLogin];

        // The callback runs after the asynchronous load and reads D_info at that moment, so any
        // refresh made by upDateActInfo in between is what the panel receives.
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ActivityCumulativeLogin, (GameObject go) => {
            if (D_info != null && upDateActInfoHander != null)
            {
                upDateActInfoHander(D_info);
            }

        });
    }
    /// <summary>
    /// Resets red point 31 to 0, then sets it to 1 if any entry is in the Weikai state; three such
    /// entries still give 1. With no cached info it stays 0.
    /// </summary>
    private void Set7dayPoint()
    {
        Singleton<RedpointProxy>.instance.SetPointInfo(31, 0, -1);
        if (D_info != null)
        {
            foreach (TotalLoginInfo item in D_info.arrtotalLogin)
            {
                if (item.State == ActivityState.ActivityState_Weikai)
                {
                    Singleton<RedpointProxy>.instance.SetPointInfo(31, 1, -1);
                }
            }
        }
    }
    /// <summary>
    /// The red point is recomputed from the previously cached info before the key check, so updates
    /// for any activity type refresh it, while the cache and the listener are updated only for the
    /// total-login key.
    /// </summary>
    private void upDateActInfo(SpecialActType key)
    {
        Set7dayPoint();
        if (!Singleton<ActProxy>.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_TotalLogin))
        {
            return;
        }
        if (key != SpecialActType.enmSpecialActType_TotalLogin)
        {
            return;
        }
        D_info = Singleton<ActProxy>.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_TotalLogin];
        if (upDateActInfoHander != null)
        {
            upDateActInfoHander(D_info);
        }
    }

    /// <summary>
    /// True only when the activity is open, no entry is in the Daling state, and the entry at index
    /// createRoleDays exists and is Weikai; with 7 entries and createRoleDays 2, entry 2 decides.
    /// </summary>
    public bool IsGuide()
    {
        if (D_info == null)
        {
            return false;
        }
        if (D_info.ifOpen == 0)
        {
            return false;
        }
        for (int _i = 0; _i < D_info.arrtotalLogin.Count; _i++)
        {
            if (D_info.arrtotalLogin[_i].State == ActivityState.ActivityState_Daling)
            {
                return false;
            }
        }
        // Guards the index below: with 7 entries and createRoleDays 7 this returns false instead
        // of reading past the end.
        if (D_info.arrtotalLogin.Count <= D_info.createRoleDays)
        {
            return false;
        }
        if (D_info.arrtotalLogin[D_info.createRoleDays].State == ActivityState.ActivityState_Weikai)
        {
            return true;
        }
        return false;
    }

    private void Resp_recvprize(ACSRecvPrizeResp resp)
    {


    }
}
