/*
 * Runs the invite-code activity page (activity type 22 in the EActivity group) and its server
 * requests. RegisterEvent must run first: it hooks the panel and bind-key actions, registers
 * ShowPanel and UpdatePanel as page callbacks with ActProxy, and shows or hides the world-map
 * menu. The page callbacks refill the shared info list, select entries and push them, with InvCdk,
 * into the panel. The coroutines send generate, bind and list requests, and store or show their
 * results.
 */
using System.Collections.Generic;
using System.Collections;
using RALSAVO;
using UnityEngine;

//2107新的邀请码系统
public class InvGiftProxy: Singleton<InvGiftProxy>
{
    /// <summary>
    /// Activity entries shared by RegisterEvent, ShowPanel, UpdatePanel and getPoint; each of the
    /// first three replaces it with a fresh list from ActProxy.
    /// </summary>
    List<ActivityAllInfo> info;
    ActivityFrameInfo frameinfo;
    ActivityAllInfokey curKey = null;

    /// <summary>
    /// Passed to the panel on every show or refresh, so it stays empty until a generate request
    /// succeeds.
    /// </summary>
    public string InvCdk = string.Empty;
    /// <summary>
    /// Replaced by the SDK device id at the start of each generate or bind request.
    /// </summary>
    public string m_szDevideCode = "pc";

    /// <summary>
    /// Each -= before += keeps a handler from being added twice when this runs again.
    /// </summary>
    public void RegisterEvent()
    {
        BindKey.Action_Conform -= BingKeyConform;
        BindKey.Action_Conform += BingKeyConform;

        InvGiftPanel.Action_bind -= BingShow;
        InvGiftPanel.Action_bind += BingShow;

        InvGiftPanel.Action_InvFriend -= InvFriendShow;
        InvGiftPanel.Action_InvFriend += InvFriendShow;



        var key = new ActivityAllInfokey();
        key.type = 22;
        key.bigtype = ActBigtype.EActivity;

        ActPageInfo pageInfo = new ActPageInfo
        {
            eType = key,
            path = UIPath.InvGiftPanel,
            ShowPanel = ShowPanel,
            UpdateInfo = UpdatePanel,
        };

        ActProxy.instance.RegisterPage(pageInfo);

        info = ActProxy.instance.GetListActivityAllInfo(key);

        // The menu entry depends only on the first entry's frame flag, and it is decided once, at
        // registration time.
        if (info != null && info.Count > 0 && info[0].Frameinfo.Open == 1)
        {
            WorldMapManager.instance.AddMenu(WorldMapManager.MenuType.InviteCode);
        }
        else
        {
            WorldMapManager.instance.RemoveMenu(WorldMapManager.MenuType.InviteCode);
        }
    }


    /// <summary>
    /// The entered code is sent only when the player answers OK in the confirmation box; Cancel
    /// drops it.
    /// </summary>
    void BingKeyConform(string key)
    {
        string aszstr = StringTableReader.instance.GetItem("InvCode_2");

        MessageBoxManager.instance.ShowMessageBox(string.Empty, aszstr, UIPath.MessageBox, (result) =>
        {
            if (result == MessageBoxManager.Result.OK)
            {
                CoroutineProvider.instance.StartCoroutine(BindInviteCodeReq(key));

            }
        }, MessageBoxManager.Style.CancleAndOK, 0u, false, null, null);
    }

    void BingShow()
    {
        UIManager.instance.AddPanelAsync(UIPath.BindKey, (go) =>
        {
                
        });
    }

    void InvFriendShow()
    {
        CoroutineProvider.instance.StartCoroutine(GetMyInviteListReq());
    }

    /// <summary>
    /// Returns true as soon as any entry is both open and has an open frame; an empty list gives
    /// false.
    /// </summary>
    bool getPoint()
    {
        foreach (var a in info)
        {
            if (a.ActInfo.State == ActivityState.Open && a.Frameinfo.Open==1)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Keeps the key so that UpdatePanel later refreshes only this page.
    /// </summary>
    void ShowPanel(ActivityAllInfokey key)
    {
        curKey = key;
        var _act = ActConfigTable.instance.GetItemList((uint)(int)key.bigtype, (uint)key.type);
        info = ActProxy.instance.GetListActivityAllInfo(key);

        var _f = ActProxy.instance.GetActivityFrameInfo(key);

        if (info == null || _f == null)
            return;

        var p = ActProxy.instance.GetPanelComp(UIPath.InvGiftPanel);

        if (p != null)
        {
            var panel = p.GetComponent<InvGiftPanel>();
            if (panel != null)
            {
                panel.initview(SelectInfo(info), _f, _act);
                panel.SetActInfo(info[0].act.Title,InvCdk);
            }
        }
    }

    void UpdatePanel(ActivityAllInfokey key)
    {
        // Refreshes for any other activity are ignored. curKey is set only by ShowPanel, so an
        // update that arrives before the panel was first shown is ignored too.
        if (curKey == null || curKey.type != key.type || curKey.bigtype != key.bigtype)
            return;


        info = ActProxy.instance.GetListActivityAllInfo(key);

        if (info == null)
            return;

        // The red-point id is type + bigtype * 100, so type 22 in a group of value n gives n * 100
        // + 22.
        if (getPoint())
        {
            RedpointProxy.instance.SetPointInfo(key.type + (int)key.bigtype * 100, 1, (int)info[0].act.TypePage);
        }
        else
        {
            RedpointProxy.instance.SetPointInfo(key.type + (int)key.bigtype * 100, 0, (int)info[0].act.TypePage);
        }

        var _act = ActConfigTable.instance.GetItemList((uint)(int)key.bigtype, (uint)key.type);
        var _f = ActProxy.instance.GetActivityFrameInfo(key);

        if (_f == null)
            return;

        var p = ActProxy.instance.GetPanelComp(UIPath.InvGiftPanel);

        if (p != null)
        {
            var panel = p.GetComponent<InvGiftPanel>();
            if (panel != null)
            {
                panel.initview(SelectInfo(info), _f, _act);
                panel.SetActInfo(info[0].act.Title, InvCdk);
            }
        }
    }

    
    /// <summary>
    /// Keeps at most one entry for each Option_1 value from 1 to 19, the first one in list order
    /// that is not in Prepare, and orders the result by that value. Entries with other values are
    /// dropped. For Option_1 values 2, 1, 2 the result is the entry with 1, then the first entry
    /// with 2.
    /// </summary>
    List<ActivityInfo> SelectInfo(List<ActivityAllInfo> list)
    {
        List<ActivityInfo> selectlist = new List<ActivityInfo>();


        for (int i = 1; i < 20; ++i)
        {
            foreach (var p in list)
            {
                if (p.act.Option_1 == i && p.ActInfo.State != ActivityState.Prepare)
                {
                    selectlist.Add(p.ActInfo);
                    break;
                }
            }
        }

        return selectlist;
    }

    /// <summary>
    /// The last yielded value is 0 on a transport error and 1 when any response arrives, even one
    /// with a nonzero error code.
    /// </summary>
    public IEnumerator GenerateInviteCodeReq()
    {
        var req = new ACSGenerateInviteCodeReq();

        m_szDevideCode = SDKManager.instance.getIMEI();
        req.szDevideCode = m_szDevideCode;
        WaitForResp<ACSGenerateInviteCodeReq, ACSGenerateInviteCodeResp> net = new WaitForResp<ACSGenerateInviteCodeReq, ACSGenerateInviteCodeResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);

        //请求错误
        if (net.error != null)
        {
            yield return 0;
        }
        else
        {
            // The stored code is kept unless the server reports success.
            if (net.resp.nErrorCode == 0)
            {
                InvCdk = net.resp.szInviteCode;
            }
            yield return 1;
        }
    }

    /// <summary>
    /// Only a clean reply with error code 0 shows the success message; every other outcome ends
    /// silently.
    /// </summary>
    public IEnumerator BindInviteCodeReq(string invcode)
    {
        var req = new ACSBindInviteCodeReq();
        m_szDevideCode = SDKManager.instance.getIMEI();

        req.szInviteCode = invcode;
        req.szDeviceCode = m_szDevideCode;
        WaitForResp<ACSBindInviteCodeReq, ACSBindInviteCodeResp> net = new WaitForResp<ACSBindInviteCodeReq, ACSBindInviteCodeResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
            MessageBoxManager.instance.ShowMessageBox(StringTableReader.instance.GetItem("InvCode_1"));

    }

    public IEnumerator GetMyInviteListReq()
    {
        var req = new ACSGetMyInviteListReq();
        WaitForResp<ACSGetMyInviteListReq, ACSGetMyInviteListResp> net = new WaitForResp<ACSGetMyInviteListReq, ACSGetMyInviteListResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);

        // The bind panel opens only after a successful reply, and its callback reads the role list
        // from that reply.
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            UIManager.instance.AddPanelAsync(UIPath.InvBindPanel,(go) => {

                var panelcomp = UIManager.instance.GetPanelComp<InvBindPanel>(UIPath.InvBindPanel,false);
                panelcomp.SetPlayerInfo(net.resp.arrRoleInfoList);
            });
        }
    }

    
    static System.Action<GameObject> bev;
   
}

/// <summary>
/// Plain data record for one player entry; State starts as offline unless it is set.
/// </summary>
public class PlayerInfo
    {
        public string name;
        public uint uLevel;
        public int Vip;
        public int Type;
        public RALSAVO.Gender gender;
        public long RoleID;
        public RALSAVO.OnlineState State = RALSAVO.OnlineState.OS_OFFLINE;
    }
