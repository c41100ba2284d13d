/*
 * Drives the invite and return activity page. RegisterEvent looks up seven activity keys from
 * NewActivityProxy, subscribes to its activity info, invite code and refresh events, and requests
 * info for each key. Each incoming ActInfo goes to the OldFriendPanel method that matches its key.
 * The invite code is requested from the server only while no code is cached. Clear drops the keys
 * and subscriptions. Any activity refresh calls it, so updates stop until RegisterEvent runs
 * again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;

public class OldFriendProxy_A1 : Singleton<OldFriendProxy_A1>
{

    public ActKey InviteBindKey;
    public ActKey InviteInstallKey;
    public ActKey InviteReturnKey;
    public ActKey InvitePayKey;
    public ActKey ReturnLoginKey;
    public ActKey ReturnPayKey;
    public ActKey ReturnDanceKey;
    private bool inited = false;

    /// <summary>
    /// -1 means no code is cached yet. UpdateInviteCode stores a code only while the panel is open,
    /// so a code that arrives with the panel closed is requested again next time.
    /// </summary>
    private long inviteCode = -1;

    #region RegisterEvent
    public void RegisterEvent()
    {
        // Clearing first removes earlier subscriptions, so repeated RegisterEvent calls don't
        // stack handlers.
        Clear();

        InviteBindKey = Singleton<NewActivityProxy>.instance.GetActKey(NewActType.NewActType_Invite, ActSubType.enmActSubType_InviteBind);
        InviteInstallKey = Singleton<NewActivityProxy>.instance.GetActKey(NewActType.NewActType_Invite, ActSubType.enmActSubType_InviteInstall);
        InviteReturnKey = Singleton<NewActivityProxy>.instance.GetActKey(NewActType.NewActType_Invite, ActSubType.enmActSubType_InviteReturn);
        ReturnLoginKey = Singleton<NewActivityProxy>.instance.GetActKey(NewActType.NewActType_Invite, ActSubType.enmActSubType_ReturnLogin);
        ReturnPayKey = Singleton<NewActivityProxy>.instance.GetActKey(NewActType.NewActType_Invite, ActSubType.enmActSubType_ReturnPay);
        ReturnDanceKey = Singleton<NewActivityProxy>.instance.GetActKey(NewActType.NewActType_Invite, ActSubType.enmActSubType_ReturnDance);
        InvitePayKey = Singleton<NewActivityProxy>.instance.GetActKey(NewActType.NewActType_Invite, ActSubType.enmActSubType_InvitePay);

        // Subscriptions are made before the requests below, so replies raised through these events
        // reach RefreshPage and UpdateInviteCode.
        WeakAction.Add<ActInfo>(Singleton<NewActivityProxy>.instance.OnActInfoUpdate, RefreshPage);
        WeakAction.Add<long>(Singleton<NewActivityProxy>.instance.OnGetInviteCode, UpdateInviteCode);
        WeakAction.Add<List<ActKey>, List<ActKey>>(Singleton<NewActivityProxy>.instance.OnRefreshActivity, UpdateKeys);

        Singleton<NewActivityProxy>.instance.GetActInfoNoti(InviteBindKey);
        Singleton<NewActivityProxy>.instance.GetActInfoNoti(InviteInstallKey);
        Singleton<NewActivityProxy>.instance.GetActInfoNoti(InviteReturnKey);
        Singleton<NewActivityProxy>.instance.GetActInfoNoti(InvitePayKey);
        Singleton<NewActivityProxy>.instance.GetActInfoNoti(ReturnLoginKey);
        Singleton<NewActivityProxy>.instance.GetActInfoNoti(ReturnPayKey);
        Singleton<NewActivityProxy>.instance.GetActInfoNoti(ReturnDanceKey);

        if (inviteCode == -1)
            CoroutineProvider.instance.StartCoroutine(ServerMsgManager.instance.ReqGetInviteCode());
        else
            UpdateInviteCode(inviteCode);
    }

    private void Clear()
    {
        InviteBindKey = null;
        InviteInstallKey = null;
        InviteReturnKey = null;
        InvitePayKey = null;
        ReturnLoginKey = null;
        ReturnPayKey = null;
        ReturnDanceKey = null;
        WeakAction.Remove<ActInfo>(Singleton<NewActivityProxy>.instance.OnActInfoUpdate, RefreshPage);
        WeakAction.Remove<long>(Singleton<NewActivityProxy>.instance.OnGetInviteCode, UpdateInviteCode);
        WeakAction.Remove<List<ActKey>, List<ActKey>>(Singleton<NewActivityProxy>.instance.OnRefreshActivity, UpdateKeys);
    }
    #endregion

    /// <summary>
    /// Sends the claim request for the given key and index; the granted items come back through
    /// CallBackReward.
    /// </summary>
    public void Receive(ActKey key, int index)
    {
        CoroutineProvider.instance.StartCoroutine(ServerMsgManager.instance.ReqReceivePrize(key, index, CallBackReward));
    }

    private void CallBackReward(ActKey key, List<ItemBase> list)
    {
        // Shows the returned item list in the lucky-draw reward view; the key is not used here.
        CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardView(list, 1, null, null, string.Empty));
    }

    private void UpdateKeys(List<ActKey> oldList, List<ActKey> newList)
    {
        // Any activity list refresh drops all keys and subscriptions; both lists are ignored.
        Clear();
    }

    private void RefreshPage(ActInfo act)
    {
        // Returns null when the panel isn't open, and the update is then dropped.
        OldFriendPanel page = SingletonBehaviour<UIManager>.instance.GetPanelComp<OldFriendPanel>(UIPath.OldFriendPanel, false);
        if (page == null)
            return;


        // The first key that matches wins; an ActInfo for any other key changes nothing on the
        // page.
        if (act.key.Equals(InviteBindKey))
            page.UpdateBindPrize(act);
        else if (act.key.Equals(InviteInstallKey))
            page.UpdateInviteNum(act);
        else if (act.key.Equals(InviteReturnKey))
            page.UpdateReturnNumData(act);
        else if (act.key.Equals(InvitePayKey))
            page.UpdateInivtePayBack(act);
        else if (act.key.Equals(ReturnLoginKey))
            page.UpdateReturnDays(act);
        else if (act.key.Equals(ReturnDanceKey))
            page.UpdateReturnTask(act);
        else if (act.key.Equals(ReturnPayKey))
            page.UpdateReturnRecharge(act);
    }

    private void UpdateInviteCode(long code)
    {
        OldFriendPanel page = SingletonBehaviour<UIManager>.instance.GetPanelComp<OldFriendPanel>(UIPath.OldFriendPanel, false);
        if (page == null)
            return;
        // Cached only after the panel check passes, so the code is kept only when the page was
        // open to show it.
        inviteCode = code;
        page.UpdateInviteCode(code);
    }

}
