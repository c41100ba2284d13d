/*
 * Drives the client side of red packets: sending and resending them, listing the player's sent and
 * received packets, opening a packet and viewing who caught it. Register hooks static callbacks on
 * the panels and a server notice handler. Each notice posts a chat line, remembers the bag id in
 * bagDic and may pop up the open panel. Each server request runs as a coroutine on
 * CoroutineProvider, and a new request of the same kind stops the previous one. Responses fill the
 * shared Vo lists, which the wrap-list row callbacks then read by index, so each list is filled
 * before its area is initialised with a row count.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class RedPacketProxy : Singleton<RedPacketProxy>
{
    /// <summary>
    /// Keyed by sender role id. A true value stops the open popup for that sender's notices, but
    /// the chat line is still posted and the bag can still be clicked. Clear() is the only place
    /// that empties it.
    /// </summary>
    public Dictionary<long, bool> IgnorePacketFlag = new Dictionary<long, bool>();

    /// <summary>
    /// One handle per request kind. Each handler stops the running coroutine of its kind before
    /// starting a new one, so a late response from an older request of that kind never reaches the
    /// panel.
    /// </summary>
    private Coroutine m_SendRedPacketCoroutine;
    private Coroutine m_OpenPacketCoroutine;
    private Coroutine m_MySendCoroutine;
    private Coroutine m_ReSendCoroutine;
    private Coroutine m_MyReceviceCoroutine;
    private Coroutine m_CheckOtherPacketCoroutine;

    /// <summary>
    /// Assigned only when the async add in ShowRedPacketPanel completes. MySendHandler and both
    /// list responses call into it, so they rely on that panel having been shown first.
    /// </summary>
    private RedPacketPanel m_Panel;
    private OpenPacketPanel m_OpenPanel;

    /// <summary>
    /// Row data for the wrap lists. The row index a list asks for is used directly as the index
    /// into these lists.
    /// </summary>
    public List<PacketSendItemVo> m_SendItemVos = new List<PacketSendItemVo>();
    public List<PacketRecevieItemVo> m_ReceviceItemVos = new List<PacketRecevieItemVo>();
    public List<PacketCheckItemVo> m_CheckOtherItemVos = new List<PacketCheckItemVo>();
    /// <summary>
    /// Built in the same loop and order as m_SendItemVos, so row i of the send list and
    /// m_ReSendList[i] describe the same bag. ReSendPacket depends on this.
    /// </summary>
    public List<RedPacketInfo> m_ReSendList = new List<RedPacketInfo>();

    /// <summary>
    /// Owner, random flag and message from the most recent notice only. ShowOpenPacketPanel reads
    /// them for whatever bag id it is given, including ids clicked later from chat.
    /// </summary>
    private long m_OpenBagOwner;
    private int m_OpenRandom;
    private string m_OpenBagMessage;
    private string m_Title;

    /// <summary>
    /// Holds only bag ids that arrived through a notice, with true once OpenPacket got an
    /// error-free response. ClickChatManger ignores ids missing from it.
    /// </summary>
    private Dictionary<int, bool> bagDic = new Dictionary<int, bool>();  //<唯一ID,是否被领取> nBagID

    /// <summary>
    /// Resets only the ignore flags. bagDic, the Vo lists and the last-notice fields keep their
    /// contents.
    /// </summary>
    public void Clear()
    {
        IgnorePacketFlag.Clear();
    }

    /// <summary>
    /// The panel hooks are plain assignments to static fields, so calling this again replaces the
    /// handlers rather than adding more.
    /// </summary>
    public void Register()
    {
        RedPacketPanel.Action_Exit = Action_Exit;
        RedPacketPanel.m_Action_RedPacketSend = SendRedPacketHandler;
        RedPacketPanel.Action_MySend = MySendHandler;
        RedPacketPanel.Action_MyReceive = MyReceiveHandler;

        OpenPacketPanel.Action_Open = new System.Action<int>(Action_OpenPacket);
        OpenPacketPanel.Action_CheckOthers = new System.Action<int>(Action_CheckOthers);

        // Notices with this message id are routed to Noti_PDBSendRedBag. The enum value is
        // converted to the UInt16 id the network layer expects.
        NetworkManager.instance.Register(System.Convert.ToUInt16(RALSAVO.MSGID_PLAYERDBSERVER.MSGID_PLAYERDBSERVER_PDBSENDREDBAGNOTI), Noti_PDBSendRedBag);
    }

    private void Noti_PDBSendRedBag(object noti_)
    {
        RALSAVO.PDBSendRedBagNoti battleNoti = noti_ as RALSAVO.PDBSendRedBagNoti;

        // A notice without a detail block is ignored completely: no chat line, no bag entry, no
        // popup.
        if (battleNoti.stRedBagDetail != null)
        {
            int bagID = battleNoti.stRedBagDetail.stRedBagSend.nBagID;
            // These values are stored before any early return, so they are updated even when no
            // popup is shown.
            m_OpenBagOwner = (long)battleNoti.stRedBagDetail.stSenderInfo.nRoleID;
            m_OpenRandom = battleNoti.stRedBagDetail.stRedBagSend.nRandom;
            
            m_OpenBagMessage = battleNoti.stRedBagDetail.szMessage;

            // A repeated notice for a known bag id does not reset an already-opened (true) flag
            // back to false.
            if (!bagDic.ContainsKey(bagID))
            {
                bagDic.Add(bagID, false);
            }

            // The bag type picks the chat channel. Guild bags go to the guild channel and room
            // bags to the room channel, with the sender id attached. Every other type becomes a
            // system message without a sender. The three format arguments fill placeholders {0} to
            // {2} of the table string, in order.
            if (battleNoti.stRedBagDetail.stRedBagSend.bagType == RALSAVO.RedBagType.REDBAGTYPE_GUILD)
            {
                string stnoti = string.Format(Singleton<StringTableReader>.instance.GetItem("redpacket_guild"), 8, bagID, "00ff00");
                ChatManager.instance.AddGuildMessage(stnoti, m_OpenBagOwner);

            }
            else if (battleNoti.stRedBagDetail.stRedBagSend.bagType == RALSAVO.RedBagType.REDBAGTYPE_ROOM)
            {
               string strnoti = string.Format(Singleton<StringTableReader>.instance.GetItem("redpacket_room"), 8, bagID, "00ff00");
                ChatManager.instance.AddRoomMessage(strnoti, m_OpenBagOwner);
            }
            else
            {
                string strnoti = string.Format(Singleton<StringTableReader>.instance.GetItem("redpacket_allzone"), 8, bagID, "00ff00");
                ChatManager.instance.AddSystemMessage(strnoti);

            }
            // The popup is decided after the chat line is posted. When notices are disabled or the
            // sender is flagged in IgnorePacketFlag, only the chat entry remains, and clicking it
            // is handled by ClickChatManger.
            if (!Singleton<HintProxy>.instance.CanShowNotice)
            {
                return;
            }
            if (IgnorePacketFlag.ContainsKey(m_OpenBagOwner) && IgnorePacketFlag[m_OpenBagOwner])
            {
                return;
            }
            ShowOpenPacketPanel(bagID);
        }
    }

    /// <summary>
    /// Destroys the main panel through UIManager by path. m_Panel itself is left as it is here.
    /// </summary>
    void Action_Exit()
    {
        if (m_Panel != null)
        {
            UIManager.instance.DestroyPanel(UIPath.RedPacketPanel);
        }
    }

    public void ShowRedPacketPanel()
    {
        // When CheckAndLoadPackage returns false, the method returns without showing anything or
        // calling back.
        if (!PreLoadManager.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
        {
            return;
        }

        UIManager.instance.AddPanelStartAsync<RedPacketPanel>(UIPath.RedPacketPanel, (panel) =>
        {
            m_Panel = panel;
            // Runs after the panel is added asynchronously, so m_Panel stays unset until this
            // callback fires.
            panel.selectBagType();
        });
    }

    void SendRedPacketHandler(RedPacketInfo info)
    {
        // Closes the main panel before sending. The current role id is narrowed to int to fit the
        // RedPacketInfo field.
        if (m_Panel)
        {
            m_Panel.Close();
        }
        info.m_RoleId = (int)RoleManager.instance.RoleId;
        if (m_SendRedPacketCoroutine != null)
        {
            CoroutineProvider.instance.StopCoroutine(m_SendRedPacketCoroutine);
        }
        m_SendRedPacketCoroutine = CoroutineProvider.instance.StartCoroutine(SendRedPacket(info));
    }

    /// <summary>
    /// Sends the new packet's parameters, including its message. The success box appears only when
    /// there is no transport error and the code is EC_SUCCESS; any other outcome shows nothing.
    /// </summary>
    IEnumerator SendRedPacket(RedPacketInfo info)
    {
        RALSAVO.PDBSendRedBagReq req = new RALSAVO.PDBSendRedBagReq();
        req.nRoleID = info.m_RoleId;
        req.bagType = info.m_RedBagType;
        req.assetType = info.m_AssetType;
        req.nAsset = info.m_Asset;
        req.nCount = info.m_count;
        req.bRandom = info.m_Random;
        req.szMessage = info.m_Message;
        WaitForResp<RALSAVO.PDBSendRedBagReq, RALSAVO.PDBSendRedBagResp> net = new WaitForResp<RALSAVO.PDBSendRedBagReq, RALSAVO.PDBSendRedBagResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (net.resp.nErrorCode == (int)RALSAVO.EC.EC_SUCCESS)
            {
                MessageBoxManager.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("redpacket_success"));
            }
        }
    }

    /// <summary>
    /// Starts the received-list request after stopping any request of this kind that is still
    /// pending.
    /// </summary>
    void MyReceiveHandler()
    {
        if (m_MyReceviceCoroutine != null)
        {
            CoroutineProvider.instance.StopCoroutine(m_MyReceviceCoroutine);
        }
        m_MyReceviceCoroutine = CoroutineProvider.instance.StartCoroutine(RedBagCatchListReq());
    }

    IEnumerator RedBagCatchListReq()
    {
        RALSAVO.PDBGetRedBagCatchListReq req = new RALSAVO.PDBGetRedBagCatchListReq();
        req.nRoleID = RoleManager.instance.RoleId;
        WaitForResp<RALSAVO.PDBGetRedBagCatchListReq, RALSAVO.PDBGetRedBagCatchListResp> net = new WaitForResp<RALSAVO.PDBGetRedBagCatchListReq, RALSAVO.PDBGetRedBagCatchListResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null)
        {
            long roleid = net.resp.nRoleID;
            List<int> moeny = new List<int>();
            int availToRecivceCount = 0;
            moeny.Clear();
            // The per-asset totals are used only when the type and value arrays have the same
            // length. On a mismatch, availToRecivceCount stays 0 and all totals become zero.
            if (net.resp.arrAssetType.Count == net.resp.arrAssetValue.Count)
            {
                availToRecivceCount = net.resp.arrAssetType.Count;
            }
            for (var i = 0; i < availToRecivceCount; i++)
            {
                moeny.Add(net.resp.arrAssetValue[i]);
            }
            // Pads the totals to at least three entries. For example, values [50, 10] become [50,
            // 10, 0]. A response with more than three values is kept whole.
            for (var i = availToRecivceCount; i < 3; i++)
            {
                moeny.Add(0);
            }

            var grabCount = net.resp.nBestCnt;           
            // This is the number of catch records, not a sum of amounts.
            var countofAllMoney = net.resp.arrRedBagCatch.Count;

            // Sorts by catch time, newest first. The comparator never returns 0, and equal times
            // compare as 1.
            net.resp.arrRedBagCatch.Sort(Sort_Recevice);
            m_ReceviceItemVos.Clear();

            foreach (var item in net.resp.arrRedBagCatch)
            {
                PacketRecevieItemVo vo = new PacketRecevieItemVo();
                vo.roleId = item.nSenderID;
                vo.timestamp = item.nCatchTime;
                vo.Account = item.nAsset;
                vo.random = item.nRandom;
                vo.coin = GetCoin(item.assetType);
                vo.bagid = item.nBagID;
                vo.bagSprite = GetBagType(item.bagType);
                vo.bagText = GetBagLabel(item.bagType);
                m_ReceviceItemVos.Add(vo);
            }
            // Order matters: totals first, then the row callback, then the area with the row
            // count. The callback then reads a list that is already filled.
            m_Panel.showMyRecevieTotal(roleid, moeny, countofAllMoney, grabCount);
            m_Panel.m_RecevieImpl.Action_ShowItems = ShowRecevieListItem;
            m_Panel.InitMyRecevieArea(m_ReceviceItemVos.Count, true);
        }
    }

    /// <summary>
    /// Row callback for the received list. Indexes outside m_ReceviceItemVos are skipped, so a
    /// stale row request after the list shrinks does nothing.
    /// </summary>
    void ShowRecevieListItem(WrapContentImpl<PacketRecevieItem> impl, int index, int dindex)
    {
        var count = m_ReceviceItemVos.Count;
        if (index < 0 || index >= count)
        {
            return;
        }
        impl.SetItem(index, m_ReceviceItemVos[index]);
    }

    void MySendHandler()
    {
        // Empties the send area before the request, so rows from an earlier list are not shown
        // while waiting for the response.
        m_Panel.InitMySendArea(0, false);
        if (m_MySendCoroutine != null)
        {
            CoroutineProvider.instance.StopCoroutine(m_MySendCoroutine);
        }
        m_MySendCoroutine = CoroutineProvider.instance.StartCoroutine(RedBagSendListReq());
    }

    IEnumerator RedBagSendListReq()
    {
        RALSAVO.PDBGetRedBagSendListReq req = new RALSAVO.PDBGetRedBagSendListReq();
        req.nRoleID = RoleManager.instance.RoleId;
        WaitForResp<RALSAVO.PDBGetRedBagSendListReq, RALSAVO.PDBGetRedBagSendListResp> net = new WaitForResp<RALSAVO.PDBGetRedBagSendListReq, RALSAVO.PDBGetRedBagSendListResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null)
        {
            long roleid = net.resp.nRoleID;
            List<RALSAVO.AssetType> typeList = new List<RALSAVO.AssetType>();
            List<int> list = new List<int>();
            int availCount = 0;
            int totalTimes = 0;
            typeList.Clear();
            list.Clear();
            // The same rule as the received list: totals are used only when the arrays match in
            // length, and are padded with zeros up to three entries.
            if (net.resp.arrAssetType.Count == net.resp.arrAssetValue.Count)
            {
                availCount = net.resp.arrAssetType.Count;
            }
            for (var i = 0; i < availCount; i++)
            {
                list.Add(net.resp.arrAssetValue[i]);
            }
            for (var i = availCount; i < 3; i++)
            {
                list.Add(0);
            }
            totalTimes = net.resp.arrRedBagSend.Count;
            // The response array is sorted before either list is built, which keeps svo.index,
            // m_SendItemVos and m_ReSendList aligned on the sorted position.
            net.resp.arrRedBagSend.Sort(Sort_SendItemNew);
            m_SendItemVos.Clear();
            m_ReSendList.Clear();
            for (int i = 0; i < totalTimes; i++)
            {
                PacketSendItemVo svo = new PacketSendItemVo();
                svo.cost = net.resp.arrRedBagSend[i].nAssetTotal;
                svo.timestamp = net.resp.arrRedBagSend[i].nSendTime;
                svo.open = net.resp.arrRedBagSend[i].nCountCatch;
                svo.count = net.resp.arrRedBagSend[i].nCountTotal;
                svo.coin = GetCoin(net.resp.arrRedBagSend[i].assetType);
                svo.index = i;
                svo.bagid = net.resp.arrRedBagSend[i].nBagID;
                svo.bagType = (int)net.resp.arrRedBagSend[i].bagType;
                svo.random = net.resp.arrRedBagSend[i].nRandom;
                m_SendItemVos.Add(svo);
                //重新发送列表
                RedPacketInfo info = new RedPacketInfo();
                // The role id comes from the response rather than RoleManager and is narrowed to
                // int.
                info.m_RoleId = (int)net.resp.nRoleID;
                info.m_BagId = net.resp.arrRedBagSend[i].nBagID;
                info.m_RedBagType = net.resp.arrRedBagSend[i].bagType;
                info.m_AssetType = net.resp.arrRedBagSend[i].assetType;
                info.m_Asset = net.resp.arrRedBagSend[i].nAssetTotal;
                // The resend count is taken from the total count.
                info.m_count = net.resp.arrRedBagSend[i].nCountTotal;
                info.m_Random = net.resp.arrRedBagSend[i].nRandom;
                info.timestamp = net.resp.arrRedBagSend[i].nSendTime;
                m_ReSendList.Add(info);
            }


            m_Panel.ShowMySendTotal(roleid, list, totalTimes);
            m_Panel.m_SendImpl.Action_ShowItems = ShowSendListItem;
            m_Panel.InitMySendArea(totalTimes, true);
        }
    }

    /// <summary>
    /// Row callback for the sent list. Indexes outside m_SendItemVos are skipped.
    /// </summary>
    void ShowSendListItem(WrapContentImpl<PacketSendItem> impl, int index, int dindex)
    {
        var count = m_SendItemVos.Count;
        if (index < 0 || index >= count)
        {
            return;
        }
        impl.SetItem(index, m_SendItemVos[index]);
    }

    /// <summary>
    /// Orders newest first by timestamp. If either side is null it returns -1, and equal timestamps
    /// return 1, so the comparator never reports two items as equal.
    /// </summary>
    int Sort_SendItem(PacketSendItemVo x, PacketSendItemVo y)
    {
        if (x == null || y == null)
        {
            return -1;
        }
        return x.timestamp > y.timestamp ? -1 : 1;
    }

    /// <summary>
    /// Orders newest first by send time, with the same null (-1) and tie (1) rules as the other
    /// comparators in this class.
    /// </summary>
    int Sort_SendItemNew(RALSAVO.RedBagSend x, RALSAVO.RedBagSend y)
    {
        if (x == null || y == null)
        {
            return -1;
        }
        return x.nSendTime > y.nSendTime ? -1 : 1;
    }

    int Sort_ReSendItem(RedPacketInfo x, RedPacketInfo y)
    {
        if (x == null || y == null)
        {
            return -1;
        }
        return x.timestamp > y.timestamp ? -1 : 1;
    }

    /// <summary>
    /// Orders catch records newest first by catch time, with the same null and tie rules.
    /// </summary>
    int Sort_Recevice(RALSAVO.RedBagCatch x, RALSAVO.RedBagCatch y)
    {
        if (x == null || y == null)
        {
            return -1;
        }
        return x.nCatchTime > y.nCatchTime ? -1 : 1;
    }

    /// <summary>
    /// Orders catcher rows newest first by open time, with the same null and tie rules.
    /// </summary>
    int Sort_CheckOther(PacketCheckItemVo x, PacketCheckItemVo y)
    {
        if (x == null || y == null)
        {
            return -1;
        }
        return x.opentime > y.opentime ? -1 : 1;
    }

    /// <summary>
    /// The index must come from the current send list, since it reads m_ReSendList directly. An
    /// out-of-range index makes the List indexer throw before any request is sent.
    /// </summary>
    public void ReSendPacket(int index)
    {
        if (m_Panel)
        {
            m_Panel.Close();
        }
        if (m_ReSendCoroutine != null)
        {
            CoroutineProvider.instance.StopCoroutine(m_ReSendCoroutine);
        }
        m_ReSendCoroutine = CoroutineProvider.instance.StartCoroutine(ReSendRedPacket(m_ReSendList[index]));
    }

    /// <summary>
    /// Unlike the first send, this includes the bag id and no message. A success box appears
    /// only when there is no transport error and nErrorCode is EC_SUCCESS.
    /// </summary>
    IEnumerator ReSendRedPacket(RedPacketInfo info)
    {
        RALSAVO.PDBSendRedBagReq req = new RALSAVO.PDBSendRedBagReq();
        req.nRoleID = info.m_RoleId;
        req.nBagID = info.m_BagId;
        req.bagType = info.m_RedBagType;
        req.assetType = info.m_AssetType;
        req.nAsset = info.m_Asset;
        req.nCount = info.m_count;
        req.bRandom = info.m_Random;
        WaitForResp<RALSAVO.PDBSendRedBagReq, RALSAVO.PDBSendRedBagResp> net = new WaitForResp<RALSAVO.PDBSendRedBagReq, RALSAVO.PDBSendRedBagResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == (int)RALSAVO.EC.EC_SUCCESS)
        {
            //是否成功提示
            MessageBoxManager.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("redpacket_success"));
        }
    }

    /// <summary>
    /// Only checks that the UI package is present, through HasPackage. If it is absent, the method
    /// returns without showing the popup.
    /// </summary>
    public void ShowOpenPacketPanel(int bagID)
    {
        if (!PreLoadManager.instance.HasPackage(MultiExternalPackage.UI))
        {
            return;
        }
        UIManager.instance.AddPanelStartAsync<OpenPacketPanel>(UIPath.OpenPacketPanel, (panel) =>
        {
            // The panel component is taken once the async add completes. InitPanel receives
            // the bag id passed in, plus the owner, message and random values from the last notice.
            m_OpenPanel = panel;
            m_OpenPanel.InitPanel(bagID, m_OpenBagOwner, m_OpenBagMessage, m_OpenRandom);
        });
    }

    /// <summary>
    /// Handles a bag link clicked in chat. Unknown ids do nothing. Bags already opened go to the
    /// catcher view, and the rest open the popup.
    /// </summary>
    public void ClickChatManger(int bagID)
    {
        if (bagDic.ContainsKey(bagID))
        {
            if (bagDic[bagID])
            {
                Action_CheckOthers(bagID);
            }
            else
            {
                ShowOpenPacketPanel(bagID);
            }
        }
    }

    /// <summary>
    /// Called by the open panel with the chosen bag id. It stops any pending open request and
    /// starts a new one.
    /// </summary>
    void Action_OpenPacket(int bagid)
    {
        if (!PreLoadManager.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
        {
            return;
        }

        if (m_OpenPacketCoroutine != null)
        {
            CoroutineProvider.instance.StopCoroutine(m_OpenPacketCoroutine);
        }
        m_OpenPacketCoroutine = CoroutineProvider.instance.StartCoroutine(OpenPacket(bagid));
    }

    /// <summary>
    /// Shows the catcher view for a bag. It runs after the same UI package check and stops any
    /// pending request of this kind.
    /// </summary>
    public void Action_CheckOthers(int bagID)
    {
        if (!PreLoadManager.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
        {
            return;
        }

        if (m_CheckOtherPacketCoroutine != null)
        {
            CoroutineProvider.instance.StopCoroutine(m_CheckOtherPacketCoroutine);
        }
        m_CheckOtherPacketCoroutine = CoroutineProvider.instance.StartCoroutine(CheckOthers(bagID));
    }

    IEnumerator OpenPacket(int bagID)
    {
        //开启红包
        RALSAVO.PDBCatchRedBagReq req = new RALSAVO.PDBCatchRedBagReq();
        req.nBagID = bagID;
        req.nRoleID = RoleManager.instance.RoleId;
        WaitForResp<RALSAVO.PDBCatchRedBagReq, RALSAVO.PDBCatchRedBagResp> net = new WaitForResp<RALSAVO.PDBCatchRedBagReq, RALSAVO.PDBCatchRedBagResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        // Any error-free response continues past this point, whatever its code. Only the
        // destruction of the open panel waits for EC_SUCCESS.
        if (net.error == null)
        {
            if (net.resp.nErrorCode == (int)RALSAVO.EC.EC_SUCCESS)
            {
                var panel = UIManager.instance.GetPanelComp<OpenPacketPanel>(UIPath.OpenPacketPanel);  
                if (panel != null)
                {
                    UIManager.instance.DestroyPanel(UIPath.OpenPacketPanel);
                }
            }
            //设为已领取
            if (bagDic.ContainsKey(bagID))
            {
                bagDic[bagID] = true;
            }
            m_CheckOtherItemVos.Clear();
            int totalmoney = 0;
            int mymoney = 0;
            bool zhaodaole = false;
            // Sums every catcher's amount and picks out the current role's own share. For example,
            // catchers with 30 and 20, where the player caught 20, give totalmoney 50 and mymoney
            // 20.
            foreach (var item in net.resp.stRedBagInfo.arrBagCatcher)
            {
                PacketCheckItemVo vo = new PacketCheckItemVo();
                vo.roleId = item.roleInfo.nRoleID;
                vo.rolename = item.roleInfo.szRoleName;
                vo.opentime = item.nCatchTime;
                vo.Account = item.nAsset;
                vo.isbest = item.nBest == 1 ? true : false;
                vo.coin = GetCoin(item.assetType);
                m_CheckOtherItemVos.Add(vo);
                vo.isbest = item.nBest == 1 ? true : false;


                if (vo.roleId == RoleManager.instance.RoleId)
                {
                    zhaodaole = true;
                    mymoney = vo.Account;
                }
                totalmoney = totalmoney + item.nAsset;
            }


            // The sender id decides, in showCheckLuckyPanel, whether the current player is the
            // owner of the bag.
            long bagsendid = net.resp.stRedBagInfo.stSenderInfo.nRoleID;
            BagUseInfo bagtempinfo = new BagUseInfo();
            bagtempinfo.assetTotal = net.resp.stRedBagInfo.stRedBagSend.nAssetTotal;
            bagtempinfo.assetCatch = totalmoney;
            bagtempinfo.countTotal = net.resp.stRedBagInfo.stRedBagSend.nCountTotal;
            bagtempinfo.countCatch = net.resp.stRedBagInfo.stRedBagSend.nCountCatch;
            bagtempinfo.coin = GetCoin(net.resp.stRedBagInfo.stRedBagSend.assetType);
            bagtempinfo.random = net.resp.stRedBagInfo.stRedBagSend.nRandom;
            bagtempinfo.message = net.resp.stRedBagInfo.szMessage;

            // If the current role is not among the catchers, the bag's own message is replaced by
            // the "redpacket_bagover" table text.
            if (zhaodaole == false)
            {
                //没有抢到或者已过期
                bagtempinfo.message = Singleton<StringTableReader>.instance.GetItem("redpacket_bagover");

            }
            showCheckLuckyPanel(bagsendid, mymoney, bagtempinfo);
        }
    }

    /// <summary>
    /// Sends only the bag id, with no role id. The result is shown only on EC_SUCCESS, and the bag
    /// message is never replaced. If the player did not catch from this bag, mymoney stays 0.
    /// </summary>
    IEnumerator CheckOthers(int bagid)
    {
        //查看他人红包
        RALSAVO.PDBGetRedBagDetailReq req = new RALSAVO.PDBGetRedBagDetailReq();
        req.nBagID = bagid;

        WaitForResp<RALSAVO.PDBGetRedBagDetailReq, RALSAVO.PDBGetRedBagDetailResp> net = new WaitForResp<RALSAVO.PDBGetRedBagDetailReq, RALSAVO.PDBGetRedBagDetailResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (net.resp.nErrorCode == (int)RALSAVO.EC.EC_SUCCESS)
            {
                m_CheckOtherItemVos.Clear();
                int totalmoney = 0;
                int mymoney = 0;
                foreach (var item in net.resp.stRedBagInfo.arrBagCatcher)
                {
                    PacketCheckItemVo vo = new PacketCheckItemVo();
                    vo.roleId = item.roleInfo.nRoleID;
                    vo.rolename = item.roleInfo.szRoleName;
                    vo.opentime = item.nCatchTime;
                    vo.Account = item.nAsset;
                    vo.isbest = item.nBest == 1 ? true : false;
                    vo.coin = GetCoin(item.assetType);
                    m_CheckOtherItemVos.Add(vo);

                    if (vo.roleId == RoleManager.instance.RoleId)
                    {
                        mymoney = vo.Account;
                    }
                    totalmoney = totalmoney + item.nAsset;
                }


                long bagsendid = net.resp.stRedBagInfo.stSenderInfo.nRoleID;
                BagUseInfo bagtempinfo = new BagUseInfo();
                bagtempinfo.assetTotal = net.resp.stRedBagInfo.stRedBagSend.nAssetTotal;
                bagtempinfo.assetCatch = totalmoney;
                bagtempinfo.countTotal = net.resp.stRedBagInfo.stRedBagSend.nCountTotal;
                bagtempinfo.countCatch = net.resp.stRedBagInfo.stRedBagSend.nCountCatch;
                bagtempinfo.coin = GetCoin(net.resp.stRedBagInfo.stRedBagSend.assetType);
                bagtempinfo.random = net.resp.stRedBagInfo.stRedBagSend.nRandom;
                bagtempinfo.message = net.resp.stRedBagInfo.szMessage;
                showCheckLuckyPanel(bagsendid, mymoney, bagtempinfo);
            }
        }
    }

    /// <summary>
    /// Shows the catcher panel once the UI package check passes. The owner flag compares the sender
    /// id with the current role.
    /// </summary>
    void showCheckLuckyPanel(long roleID, int assets, BagUseInfo info)
    {
        if (!PreLoadManager.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
        {
            return;
        }
        UIManager.instance.AddPanelStartAsync<CheckLuckyPacketPanel>(UIPath.CheckLuckyPacketPanel, (checkpanel) =>
        {
            var panelcomp = UIManager.instance.GetPanelComp<CheckLuckyPacketPanel>(UIPath.CheckLuckyPacketPanel);
            bool yourself = RoleManager.instance.RoleId == roleID ? true : false;
            checkpanel.UpDateBtnState(yourself);
            panelcomp.CheckDataRefrish(roleID, assets, info);
            
            // The shared catcher list is sorted inside the async callback, just before InitArea.
            // The row callback therefore sees it in final order.
            m_CheckOtherItemVos.Sort(Sort_CheckOther);
            panelcomp.m_CheckOtherImpl.Action_ShowItems = ShowCheckOhterListItem;
            panelcomp.InitArea(m_CheckOtherItemVos.Count);
        });

        
    }

    /// <summary>
    /// Row callback for the catcher list. Indexes outside m_CheckOtherItemVos are skipped.
    /// </summary>
    void ShowCheckOhterListItem(WrapContentImpl<PacketCheckItem> impl, int index, int dindex)
    {
        var count = m_CheckOtherItemVos.Count;
        if (index < 0 || index >= count)
        {
            return;
        }
        impl.SetItem(index, m_CheckOtherItemVos[index]);
    }

    /// <summary>
    /// Maps an asset type to the key string stored in the Vo coin fields. Coupon and diamond each
    /// have their own key, and every other type falls back to "money".
    /// </summary>
    public string GetCoin(RALSAVO.AssetType type)
    {
        if (type == RALSAVO.AssetType.ASSETTYPE_COUPON)
        {
            return "score_1";
        }
        else if (type == RALSAVO.AssetType.ASSETTYPE_DIAMOND)
        {
            return "goin";
        }
        return "money";
    }

    /// <summary>
    /// A random value of 0 gives "random1", and any other value, including negative ones, gives
    /// "random".
    /// </summary>
    public string GetRandomType(int random)
    {
        if (random == 0)
        {
            return "random1";
        }
        return "random";
    }

    /// <summary>
    /// Unlisted bag types fall back to the system key, the same as REDBAGTYPE_SYSTEM.
    /// </summary>
    public string GetBagType(RALSAVO.RedBagType type)
    {
        switch (type)
        {
            case RALSAVO.RedBagType.REDBAGTYPE_SYSTEM:
                return "system_bg";
            case RALSAVO.RedBagType.REDBAGTYPE_ROOM:
                return "laba_bg";
            case RALSAVO.RedBagType.REDBAGTYPE_GUILD:
                return "guild_bg";
        }
        return "system_bg";
    }

    /// <summary>
    /// Returns localized labels from the string table. Unlisted types fall back to the all-server
    /// label, matching GetBagType's fallback.
    /// </summary>
    public string GetBagLabel(RALSAVO.RedBagType type)
    {
        switch (type)
        {
            case RALSAVO.RedBagType.REDBAGTYPE_SYSTEM:
                return Singleton<StringTableReader>.instance.GetItem("redpacket_allserver");//服务器
            case RALSAVO.RedBagType.REDBAGTYPE_ROOM:
                return Singleton<StringTableReader>.instance.GetItem("Room");//房间
            case RALSAVO.RedBagType.REDBAGTYPE_GUILD:
                return Singleton<StringTableReader>.instance.GetItem("Guild");//公会
        }
        return Singleton<StringTableReader>.instance.GetItem("redpacket_allserver");
    }

}
