/*
 * Wraps the game's activity, raffle, exchange, invite-code and IM-info server calls as coroutines.
 * Each Req method builds a request, starts a WaitForResp coroutine and waits for it to finish. If
 * the call succeeds, it hands the response to the matching public listener list. Listeners
 * subscribe by adding delegates to those lists, and a failed request reaches no listener. The Noti
 * methods take pushed server messages and forward them straight to their lists with no success
 * check. Callers must start Req methods with StartCoroutine, since their only results are the
 * listener calls and, for ReqIMInfo, fields set on SDKManager.
 */
using RALSAVO;
using System;
using System.Collections;
using System.Collections.Generic;

class ServerMsgManager : NetSingletonMonoBehaviour<ServerMsgManager>
{
    /// <summary>
    /// Listener lists are invoked through WeakAction.Execute when a request succeeds or a
    /// notification arrives. Nothing is raised on failure, so a listener that needs to react to
    /// errors cannot rely on these lists.
    /// </summary>
    public List<Action<long, List<RALSAVO.NewActFrame>>> OnReqACTGetActFrameSuccess = new List<Action<long, List<RALSAVO.NewActFrame>>>();
    public List<Action<long, ACTGetActInfoResp>> OnReqACTGetActInfoSuccess = new List<Action<long, ACTGetActInfoResp>>();
    public List<Action<long, ACTActInfoUpdateNoti>> OnNotiACTGetActInfoSuccess = new List<Action<long, ACTActInfoUpdateNoti>>();
    /// <summary>
    /// The third argument is the callback the caller passed to ReqReceivePrize, forwarded
    /// unchanged. It is null when the caller gave none, so listeners must check it before calling
    /// it.
    /// </summary>
    public List<Action<long, ACTReceivePrizeResp, Action<ActKey, List<ItemBase>>>> OnReceiveSuccess = new List<Action<long, ACTReceivePrizeResp, Action<ActKey, List<ItemBase>>>>();

    public List<Action<long>> OnReqACTGetRaffleFrameSuccess = new List<Action<long>>();
    public List<Action<ACTGetRaffleInfoResp>> OnReqActGetRaffleInfoSuccess = new List<Action<ACTGetRaffleInfoResp>>();
    public List<Action<ACTRaffleResp>> OnReqACTRaffleSuccess = new List<Action<ACTRaffleResp>>();
    public List<Action<ACTRaffleBatchResp>> OnReqACTRaffleBatchSuccess = new List<Action<ACTRaffleBatchResp>>();
    public List<Action<ACTGetExchangeListResp>> OnReqACTGetExchangeListSuccess = new List<Action<ACTGetExchangeListResp>>();
    public List<Action<ACTExchangeResp>> OnReqACTExchangeSuccess = new List<Action<ACTExchangeResp>>();

    public List<Action<ACTRaffleRefreshNoti>> OnACTRaffleRefreshNotiSuccess = new List<Action<ACTRaffleRefreshNoti>>();
    public List<Action<ACTGetPrizeNoti>> OnACTGetPrizeNotiSuccess = new List<Action<ACTGetPrizeNoti>>();


    // - 邀请码
    public List<Action<ACTGetInviteCodeResp>> OnReqACTGetInviteCodeSuccess = new List<Action<ACTGetInviteCodeResp>>();
    /// <summary>
    /// Receives the code the player submitted in ReqACTBindInviteCodeReq, not any value read from
    /// the response.
    /// </summary>
    public List<Action<long>> OnReqACTBindInviteCodeSuccess = new List<Action<long>>();
    public List<Action<ACTGetInviteListResp>> OnReqActGetInviteListSuccess = new List<Action<ACTGetInviteListResp>>();
    /// <summary>
    /// Sends the given roleID rather than reading RoleManager. Listeners receive the roleID echoed
    /// in the response together with its frame list.
    /// </summary>
    public IEnumerator ReqACTGetActFrame(long roleID)
    {
        var net = new WaitForResp<ACTGetActFrameReq, ACTGetActFrameResp>(new ACTGetActFrameReq { roleID = roleID }, true);
        yield return StartCoroutine(net);

        // The success rule shared by most Req methods is no transport error and a zero server
        // error code. Any other outcome ends the coroutine without notifying anyone.
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            WeakAction.Execute(OnReqACTGetActFrameSuccess, net.resp.roleID, net.resp.arrFrameList);
        }

        yield return 1;
    }

    public IEnumerator ReqActInfo(ActKey key)
    {
        // A null key ends the coroutine without sending a request.
        if (key != null)
        {
            ACTGetActInfoReq req = new ACTGetActInfoReq();
            // The role is taken from RoleManager, so callers cannot query another role's activity
            // here.
            req.roleID = RoleManager.instance.RoleId;
            req.actType = (RALSAVO.NewActType)key._actType;
            req.actSubType = key._actSubType;
            req.nStartTime = key._startTime;
            var net = new WaitForResp<ACTGetActInfoReq, ACTGetActInfoResp>(req);
            yield return StartCoroutine(net);

            if (net.error == null && net.resp.nErrorCode == 0)
            {
                WeakAction.Execute(OnReqACTGetActInfoSuccess, net.resp.roleID, net.resp);
            }
        }
    }
    /// <summary>
    /// Handles a pushed activity-info update and forwards it with the roleID the push carries.
    /// </summary>
    public void ACTActInfoUpdateNoti(ACTActInfoUpdateNoti noti)
    {
        WeakAction.Execute(OnNotiACTGetActInfoSuccess, noti.roleID, noti);
    }

    /// <summary>
    /// The key is dereferenced without a null check, so callers must pass a real key. The index is
    /// sent unchanged to pick which prize to claim.
    /// </summary>
    public IEnumerator ReqReceivePrize(ActKey key, int index, Action<ActKey, List<ItemBase>> func = null)
    {
        ACTReceivePrizeReq req = new ACTReceivePrizeReq();
        req.roleID = RoleManager.instance.RoleId;
        req.actType = (RALSAVO.NewActType)key._actType;
        req.actSubType = key._actSubType;
        req.nStartTime = key._startTime;
        req.index = index;

        var net = new WaitForResp<ACTReceivePrizeReq, ACTReceivePrizeResp>(req);
        yield return StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
            WeakAction.Execute(OnReceiveSuccess, net.resp.roleID, net.resp, func);
        }
    }

    public IEnumerator ReqACTGetRaffleFrame(long roleID)
    {
        var net = new WaitForResp<ACTGetExchangeListReq, ACTGetExchangeListResp>(new ACTGetExchangeListReq { roleID = roleID });
        yield return StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
            WeakAction.Execute(OnReqACTGetRaffleFrameSuccess, net.resp.roleID);
        }
    }

    public IEnumerator ReqActGetRaffleInfo(long roleID, int actSubType, int nStartTime)
    {
        // actSubType arrives as a plain int and is cast to ActSubType, so callers pass the enum's
        // numeric value.
        var net = new WaitForResp<ACTGetRaffleInfoReq, ACTGetRaffleInfoResp>(new ACTGetRaffleInfoReq { roleID = roleID,  actSubType = (ActSubType)actSubType, nStartTime = nStartTime });
        yield return StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
            WeakAction.Execute(OnReqActGetRaffleInfoSuccess, net.resp);
        }
    }

    public IEnumerator ReqACTRaffle(long roleID, int actSubType, int nStartTime, int nIndex)
    {
        // nIndex is sent as given, and listeners receive the whole ACTRaffleResp.
        var net = new WaitForResp<ACTRaffleReq, ACTRaffleResp>(new ACTRaffleReq { roleID = roleID, actSubType = (ActSubType)actSubType, nStartTime = nStartTime, nIndex = nIndex });
        yield return StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
            WeakAction.Execute(OnReqACTRaffleSuccess, net.resp);
        }
    }

    public IEnumerator ReqACTRaffleRefresh( long roleID, int actSubType, int nStartTime)
    {
        var net = new WaitForResp<ACTRaffleRefreshReq, ACTRaffleRefreshResp>(new ACTRaffleRefreshReq { roleID = roleID, actSubType = (ActSubType)actSubType, nStartTime = nStartTime });
        yield return StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
        }
    }

    // - 一键抽奖
    public IEnumerator ReqACTRaffleBatch(long roleID, int actSubType, int nStartTime, int nBatch)
    {
		// Same shape as ReqACTRaffle, except that nBatch is sent in place of nIndex and success
		// goes to OnReqACTRaffleBatchSuccess.
		var net = new WaitForResp<ACTRaffleBatchReq, ACTRaffleBatchResp>( new ACTRaffleBatchReq { roleID = roleID, actSubType = (ActSubType)actSubType, nBatch = nBatch, nStartTime = nStartTime } );
		yield return StartCoroutine( net );

		if( net.error == null && net.resp.nErrorCode == 0 )
		{
			WeakAction.Execute( OnReqACTRaffleBatchSuccess, net.resp );
		}
	}

    // - 抽奖刷新推通知
    public void ACTRaffleRefreshNoti(RALSAVO.ACTRaffleRefreshNoti noti)
    {
        // Pushed messages are forwarded as received, with no error-code check.
        WeakAction.Execute(OnACTRaffleRefreshNotiSuccess, noti);
    }

    // - 获得奖品通知
    public void ACTGetPrizeNoti(RALSAVO.ACTGetPrizeNoti noti)
    {
        WeakAction.Execute(OnACTGetPrizeNotiSuccess, noti);
    }

    public IEnumerator ReqACTGetExchangeList(long roleID)
    {
        var net = new WaitForResp<ACTGetExchangeListReq, ACTGetExchangeListResp>(new ACTGetExchangeListReq { roleID = roleID });
        yield return StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
            WeakAction.Execute(OnReqACTGetExchangeListSuccess, net.resp);
        }
    }

    public IEnumerator ReqACTExchange(long roleID, int nIndex)
    {
        // nIndex is sent unchanged, and the full ACTExchangeResp reaches the listeners.
        var net = new WaitForResp<ACTExchangeReq, ACTExchangeResp>(new ACTExchangeReq { roleID = roleID, nIndex = nIndex });
        yield return StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
            WeakAction.Execute(OnReqACTExchangeSuccess, net.resp);
        }
    }

    // - 请求邀请码
    public IEnumerator ReqGetInviteCode()
    {
        var net = new WaitForResp<ACTGetInviteCodeReq, ACTGetInviteCodeResp>(new ACTGetInviteCodeReq { roleID = RoleManager.instance.RoleId });
        yield return StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
            WeakAction.Execute(OnReqACTGetInviteCodeSuccess, net.resp);
        }
    }
    // - 好友绑定邀请码
    public IEnumerator ReqACTBindInviteCodeReq(long code)
    {
        // Listeners get the submitted code only after the server accepts it with error code zero.
        var net = new WaitForResp<ACTBindInviteCodeReq, ACTBindInviteCodeResp>(new ACTBindInviteCodeReq { roleID = RoleManager.instance.RoleId, nCode = code });
        yield return StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
            WeakAction.Execute(OnReqACTBindInviteCodeSuccess, code);
        }
    }

    // - 请求邀请列表
    public IEnumerator ReqActGetInviteList()
    {
        var net = new WaitForResp<ACTGetInviteListReq, ACTGetInviteListResp>(new ACTGetInviteListReq { roleID = RoleManager.instance.RoleId });
        yield return StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
            WeakAction.Execute(OnReqActGetInviteListSuccess, net.resp);
        }
    }

    // - 请求IM信息
    public IEnumerator ReqIMInfo(long roleID, int zoneID , string strAccountID)
    {
        // Unlike the other methods, this one takes the role, zone and account id as arguments.
        var net = new WaitForResp<PDBGetQQInfoReq,PDBGetQQInfoResp>(new PDBGetQQInfoReq{ nRoleID = roleID, nZoneID = zoneID,szAccountID = strAccountID}, true); 
        // Started on CoroutineProvider's instance instead of on this component.
        yield return CoroutineProvider.instance.StartCoroutine(net);

        // Success here depends only on net.error. The open flag, head URL and nickname are then
        // stored on SDKManager, where other code reads them.
        if(net.error == null)
        {
            SDKManager.instance.m_bOpenBindIM = net.resp.bOpen;
            SDKManager.instance.m_strHeadUrl = net.resp.szHealUrl;
            SDKManager.instance.m_strNickName = net.resp.szNickName;
            UnityEngine.Debug.LogError("############ReqIMInfo:" + net.resp.bOpen + " " + net.resp.szHealUrl + " "+ net.resp.szNickName);
        }
        
        yield return 1;
    }

}
