/*
 * Runs the client side of a two-player item trade. It sends trade requests to the server as
 * coroutines and reacts to the four server notifications bound in TransRegister. An incoming ask
 * shows a confirm box. An answer opens the trade panel and fills m_itemData and m_itemIndex from
 * the player's transferable items. Info updates repaint both sides and move currentButtonState
 * through the four ConfirmStateType stages, and the result notification closes the panel. The
 * panel's static actions, wired in the constructor, route taps, removals, confirms and closes back
 * here, while the two count dictionaries together cap how much of one item instance can be
 * offered.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// Stages of the trade button. ConfirmItem moves to ConfirmItemed when our item-list confirm
/// succeeds. Once both sides have confirmed their items the stage is ConfirmTransfer, and it
/// becomes ConfirmTransfered when our trade confirm succeeds or both trade confirms are reported.
/// </summary>
public enum ConfirmStateType
{
    ConfirmItem,
    ConfirmItemed,
    ConfirmTransfer,
    ConfirmTransfered,
}


/// <summary>
/// A single shared instance, so its lists and dictionaries outlive one panel. ShowTransferPanel
/// resets them at the start of each session.
/// </summary>
public class TransactionProxy : Singleton<TransactionProxy> 
{
    /// <summary>
    /// Read by ShowTransferItem to gray rows and by the confirm and close handlers to pick which
    /// request to send.
    /// </summary>
    public ConfirmStateType currentButtonState;
    /// <summary>
    /// Row of the most recently tapped item. A successful TransferAddItemReq marks this row
    /// selected, so a second tap before the first response arrives moves the target row.
    /// </summary>
    private int currectIndex;
    /// <summary>
    /// One entry per listed transferable item. The position in this list is the row index used by
    /// the panel.
    /// </summary>
    public List<TransactionItemVo> m_itemData = new List<TransactionItemVo>(); 
    /// <summary>
    /// Maps an item instance id to its row in m_itemData, so a removal echoed by the server can
    /// unselect the right row.
    /// </summary>
    public Dictionary<ulong, int> m_itemIndex = new Dictionary<ulong, int>();
    /// <summary>
    /// Roles whose trade asks are dropped without a prompt. SetIngnoreRole adds to it and only
    /// Clear empties it.
    /// </summary>
    public List<long> m_IngnoreTransRoles = new List<long>();
    /// <summary>
    /// Per-instance quantity that the server reports as already in our offer. It is rebuilt from
    /// scratch on every info update.
    /// </summary>
    public Dictionary<ulong, uint> m_CountOnTransacting = new Dictionary<ulong,uint>();
    /// <summary>
    /// Per-instance quantity sent in add requests that have not yet succeeded.
    /// </summary>
    public Dictionary<ulong, uint> m_CountOnPendingTransacting = new Dictionary<ulong, uint>();

    /// <summary>
    /// Role id from the latest incoming ask. It is zero until an ask arrives.
    /// </summary>
    private long m_pendingAskRoleId;

    /// <summary>
    /// Item and trade confirm flags for our side and the other side, copied from the latest info
    /// update and used to pick the button stage.
    /// </summary>
    bool isMineItemConfirm;
    bool isMineTransConfirm;
    bool isYourItemConfirm;
    bool isYourTransConfirm;

    /// <summary>
    /// The panel and item actions are static fields, so building another instance would overwrite
    /// these handlers with its own.
    /// </summary>
    public TransactionProxy()
    {
        currentButtonState = ConfirmStateType.ConfirmItem;

        TransactionItem.Action_TapItem = Action_TapItemHandle;
        TransactionPanel.Action_RemoveProduct = Action_RemoveProductHandle;
        TransactionPanel.Action_ConfirmProduct = Action_ConfirmProductHandle;
        TransactionPanel.Action_CloseTransfer = Action_CloseTransferHandle;
        TransactionPanel.Action_Close = Action_CloseHandle;
    }

    /// <summary>
    /// Only empties the ignore list. The trade session state is reset by ShowTransferPanel.
    /// </summary>
    public void Clear()
    {
        m_IngnoreTransRoles.Clear();
    }

    /// <summary>
    /// Binds the four transfer notification ids to their handlers. The handlers below are never
    /// called until this has run.
    /// </summary>
    public void TransRegister()
    {
        SingletonBehaviour<NetworkManager>.instance.Register(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CONTROLSERVER_COS_TRANSFER_ASK_NOTIFY), Noti_TransferAsk);
        SingletonBehaviour<NetworkManager>.instance.Register(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CONTROLSERVER_COS_TRANSFER_ANSWER_NOTIFY), Noti_TransferAnswer);
        SingletonBehaviour<NetworkManager>.instance.Register(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CONTROLSERVER_COS_TRANSFER_INFO_UPDATE_NOTIFY), Noti_TransferInfoUpdate);
        SingletonBehaviour<NetworkManager>.instance.Register(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CONTROLSERVER_COS_TRANSFER_RESULT_NOTIFY), Noti_TransferResult);     
    }

    /// <summary>
    /// The argument is sent as the answering role id of the ask, not as an item id.
    /// </summary>
    public void SendTransferMessage(long itemID)
    {
        // 检查UI包
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
            return;

        // Runs on the shared CoroutineProvider because the request waits across frames for the
        // server reply.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferAskReq(itemID));
    }

    /// <summary>
    /// Asks the server to open a trade between our role and roleID. The panel itself is opened
    /// later by Noti_TransferAnswer.
    /// </summary>
    IEnumerator TransferAskReq(long roleID)
    {
        COSTransferAskReq req = new COSTransferAskReq();
        req.nAskID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nAnswerID = roleID;

        WaitForResp<COSTransferAskReq, COSTransferAskResp> net = new WaitForResp<COSTransferAskReq, COSTransferAskResp>(req, false);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (net.resp != null)
            { 
                if( net.resp.nErrorCode == 0 )
               {
               }
            }
        }
    }

    /// <summary>
    /// Blocks the role of the latest ask so Noti_TransferAsk returns early for it. Nothing is added
    /// before any ask has arrived (id 0), and calling twice adds the id twice, which Contains still
    /// matches.
    /// </summary>
    public void SetIngnoreRole()
    {
        if (m_pendingAskRoleId == 0)
            return;

        m_IngnoreTransRoles.Add(m_pendingAskRoleId);
    }

    /// <summary>
    /// Filters an incoming ask in this order: the UI package is missing, the same role repeats
    /// while a message box is up, the role is ignored, the trade panel is open, or notices are
    /// disabled.
    /// </summary>
    void Noti_TransferAsk(object noti_)
    {
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.HasPackage(MultiExternalPackage.UI))
            return;

        COSTransferAskNoti noti = noti_ as COSTransferAskNoti;
        // A repeated ask from the same role is dropped while any message box is active, so confirm
        // boxes do not stack.
        if (m_pendingAskRoleId == noti.stAskRoleInfo.nRoleID && SingletonBehaviour<UIManager>.instance.IsPanelActive(UIPath.MessageBox))
            return;

        // Stored before the later checks, so SetIngnoreRole can target this role even when no box
        // ends up shown.
        m_pendingAskRoleId = noti.stAskRoleInfo.nRoleID;
        if (m_IngnoreTransRoles.Contains(m_pendingAskRoleId))
            return;

        if (SingletonBehaviour<UIManager>.instance.IsPanelActive(UIPath.TransactionPanel))
            return;

        if (!Singleton<HintProxy>.instance.CanShowNotice)
            return;

        // The box is shown only when the answer side is filled in. Only an OK result sends a
        // reply; other results send nothing.
        if ( noti.stAnswerRoleInfo != null )
        {
            string message = string.Format(Singleton<StringTableReader>.instance.GetItem("transfer_for_player"), noti.stAskRoleInfo.szRoleName);
            Singleton<MessageBoxManager>.instance.ShowTranscationConfirmBox(message, 
                delegate(MessageBoxManager.Result result)
                {
                    if (result == MessageBoxManager.Result.OK )
                    {
                        Answer answer_ = Answer.ANSWER_AGREE;
                        // Both ids are taken from the notification, e.g. ask 100 and answer 200
                        // send an agree with nAskID 100 and nAnswerID 200.
                        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferAnswerReq(answer_, noti.stAskRoleInfo.nRoleID , noti.stAnswerRoleInfo.nRoleID));
                    }
                }
            );
        }
    }

    /// <summary>
    /// Sends our reply to an ask. The trade panel is opened by the answer notification, not by this
    /// response.
    /// </summary>
    IEnumerator TransferAnswerReq(Answer answer_, long askid, long answerid)
    {
        COSTransferAnswerReq req = new COSTransferAnswerReq();
        req.answer = answer_;
        req.nAskID = askid;
        req.nAnswerID = answerid;
        
        WaitForResp<COSTransferAnswerReq, COSTransferAnswerResp> net = new WaitForResp<COSTransferAnswerReq, COSTransferAnswerResp>(req, false);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (net.resp != null)
            { 
                if( net.resp.nErrorCode == 0 )
               {
               }
            }
        }
    }

    /// <summary>
    /// Opens the trade panel showing whichever party is not us. Example: ask 100, answer 200, our
    /// id 200 gives the ask info (100); our id 100 gives the answer info (200).
    /// </summary>
    void Noti_TransferAnswer(object noti_)
    {
        COSTransferAnswerNoti noti = (COSTransferAnswerNoti)noti_;
        if (noti.stAnswerRoleInfo != null)
        {    
            // This fresh default object is what is shown when both ids equal our own role id.
            RolePublicInfo info = new RolePublicInfo();
            if (noti.stAskRoleInfo.nRoleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
                info = noti.stAskRoleInfo;
            if (noti.stAnswerRoleInfo.nRoleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
                info = noti.stAnswerRoleInfo;
            
            // Copies the other party's public info into the shape the panel expects.
            TransferUserInfo message = new TransferUserInfo();
            message.m_roleID = info.nRoleID;
            message.m_userLevel = info.nLevel;
            message.m_userGenger = info.gender;
            message.m_userVipLevel = (int)info.vipLevel;
            message.m_userName = info.szRoleName;
            message.m_userLevel = info.nLevel;
            this.ShowTransferPanel(message);
        }
    }

    /// <summary>
    /// The pending count rises before the request is sent, so taps made while waiting already count
    /// this quantity. Example: pending 3 for an instance plus an add of 2 gives 5.
    /// </summary>
    IEnumerator TransferAddItemReq(ItemExtra extra)
    {
        COSTransferAddItemReq req = new COSTransferAddItemReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.stTransferItem = extra;
        if (!m_CountOnPendingTransacting.ContainsKey(extra.nItemInsID))
            m_CountOnPendingTransacting.Add(extra.nItemInsID, extra.nQuantity);
        else
            m_CountOnPendingTransacting[extra.nItemInsID] += extra.nQuantity;

        // On success the request is done.
        WaitForResp<COSTransferAddItemReq, COSTransferAddItemResp> net = new WaitForResp<COSTransferAddItemReq, COSTransferAddItemResp>(req , true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (net.resp != null)
            { 
                if( net.resp.nErrorCode == 0 )
               {
                    var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<TransactionPanel>(UIPath.TransactionPanel, false);
                    // Marks the tapped row as selected in the panel.
                    panel.SetSelectedItem(currectIndex, true);

                    // Removes the whole pending entry for this instance. The offered amount is
                    // then tracked only by m_CountOnTransacting, which Noti_TransferInfoUpdate
                    // rebuilds. On an error or non-zero code the pending amount stays until
                    // ShowTransferPanel clears it.
                    m_CountOnPendingTransacting.Remove(extra.nItemInsID);
                }
            }
        }
    }

    /// <summary>
    /// Asks the server to take an instance out of our offer. On success it unselects the row for
    /// the instance id echoed in the response.
    /// </summary>
    IEnumerator TransferRemoveItemReq(ulong insID)
    {
        COSTransferRemoveItemReq req = new COSTransferRemoveItemReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nItemInsID = insID;
        WaitForResp<COSTransferRemoveItemReq, COSTransferRemoveItemResp> net = new WaitForResp<COSTransferRemoveItemReq, COSTransferRemoveItemResp>(req, false);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (net.resp != null)
            { 
                if( net.resp.nErrorCode == 0 )
               {
                    ulong theInsId = net.resp.nItemInsID;
                    // The dictionary indexer throws KeyNotFoundException if the echoed id was not
                    // among the listed items.
                    int index = m_itemIndex[theInsId];
                    setItemFalse(index,false);
                }
            }
        }
    }

    /// <summary>
    /// Returns 0 for instances the server has not reported in our offer.
    /// </summary>
    public uint GetTransactingCount(ulong insId)
    {
        if (!m_CountOnTransacting.ContainsKey(insId))
            return 0;
        return m_CountOnTransacting[insId];
    }

    /// <summary>
    /// Returns 0 for instances with no add request in flight.
    /// </summary>
    public uint GetPendingTransactingCount(ulong insId)
    {
        if (!m_CountOnPendingTransacting.ContainsKey(insId))
            return 0;
        return m_CountOnPendingTransacting[insId];
    }

    /// <summary>
    /// Applies a full snapshot of both offers. It clears our server-side counts and restores the
    /// panel, repaints each side's confirm marks and items, then picks the button stage from the
    /// four flags. A null array is ignored entirely.
    /// </summary>
    void Noti_TransferInfoUpdate(object noti_)
    {
        COSTransferInfoUpdateNoti noti = (COSTransferInfoUpdateNoti)noti_;
        if (noti.arrTransferInfo != null)
        {
            // Because the snapshot is complete, clearing first drops counts for items no longer
            // offered.
            m_CountOnTransacting.Clear();

            var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<TransactionPanel>(UIPath.TransactionPanel, false);
            panel.restore();
            foreach (TransferInfo transferInfo in noti.arrTransferInfo)
            {
                if (transferInfo.nRoleID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
                {
                    isMineItemConfirm = transferInfo.bItemConfirm;
                    isMineTransConfirm = transferInfo.bTranConfirm;
                    UpdateConfirmbk(transferInfo.bItemConfirm, "mine");
                    UpdateConfirm(transferInfo.bTranConfirm, "mine");

                    List<uint> quantities = new List<uint>();
                    List<uint> itemids = new List<uint>();
                    List<ulong> itemIns = new List<ulong>();
                    foreach (ItemExtra item in transferInfo.arrTransferItem)
                    {
                        // Clamps the server quantity into 1 to our current stack size and writes
                        // it back onto the item. Example: a stack of 5 turns 9 into 5 and 0 into
                        // 1.
                        item.nQuantity = (uint)Mathf.Clamp((int)item.nQuantity, 1, Singleton<ItemProxy>.instance.GetItemCountByInsID(item.nItemInsID));
                        itemids.Add((uint)item.nItemID);
                        itemIns.Add(item.nItemInsID);
                        quantities.Add((uint)item.nQuantity);
                        Util.TryAddValue(m_CountOnTransacting, item.nItemInsID, item.nQuantity);
                    }
                    // The ids and quantities lists are index-aligned. The instance ids are kept
                    // separately through SaveMineData.
                    panel.UpDateUserItem(itemids,quantities, "mine");
                    panel.SaveMineData(itemIns);
                }
                else
                {
                    // The other side's quantities are shown as sent, with no clamp against our
                    // inventory.
                    isYourItemConfirm = transferInfo.bItemConfirm;
                    isYourTransConfirm = transferInfo.bTranConfirm;
                    
                    UpdateConfirmbk(transferInfo.bItemConfirm, "your");
                    UpdateConfirm(transferInfo.bTranConfirm, "your");

                    List<uint> quantities = new List<uint>();
                    List<uint> itemids = new List<uint>();
                    foreach (ItemExtra item in transferInfo.arrTransferItem)
                    {
                       quantities.Add((uint)item.nQuantity);
                       itemids.Add((uint)item.nItemID);
                    }
                    panel.UpDateUserItem(itemids,quantities, "your");
                }
            }

            // Checked in order. Neither item confirm gives ConfirmItem, both trade confirms give
            // ConfirmTransfered, and both item confirms give ConfirmTransfer. With only one item
            // confirm, e.g. ours true and theirs false, no branch matches and the stage stays as
            // it was, such as ConfirmItemed.
            if (!isYourItemConfirm && !isMineItemConfirm)
            {
                currentButtonState = ConfirmStateType.ConfirmItem;
                UpDetaConfirmBtn();
                return;
            }
            // The button is not repainted on this path. TransferConfirmReq repaints it when our
            // own confirm succeeds.
            if (isMineTransConfirm && isYourTransConfirm )
            {
                currentButtonState = ConfirmStateType.ConfirmTransfered;
                return;
            }
            if (isMineItemConfirm && isYourItemConfirm)
            {
                // Once ConfirmTransfered is reached, a later update where both item confirms and our
                // trade confirm are still set must not drop the button back to ConfirmTransfer.
                if (currentButtonState == ConfirmStateType.ConfirmTransfered && isMineTransConfirm)
                {
                    return;
                }
                currentButtonState = ConfirmStateType.ConfirmTransfer;
                UpDetaConfirmBtn();
            }
        }
    }

    /// <summary>
    /// Locks our item list. Success moves the button to ConfirmItemed and repaints it.
    /// </summary>
    IEnumerator TransferConfirmItemReq()
    {
        COSTransferConfirmItemReq req = new COSTransferConfirmItemReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;

        WaitForResp<COSTransferConfirmItemReq, COSTransferConfirmItemResp> net = new WaitForResp<COSTransferConfirmItemReq, COSTransferConfirmItemResp>(req, false);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (net.resp.nErrorCode == 0)
            {
                currentButtonState = ConfirmStateType.ConfirmItemed;
                UpDetaConfirmBtn();
            }
        }
    }

    /// <summary>
    /// Sends true to confirm the trade and false to withdraw a confirm. Only a successful reply
    /// with bConfirm set changes the stage.
    /// </summary>
    IEnumerator TransferConfirmReq(bool isConfirm)
    {
        COSTransferConfirmReq req = new COSTransferConfirmReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.bConfirm = isConfirm;

        WaitForResp<COSTransferConfirmReq, COSTransferConfirmResp> net = new WaitForResp<COSTransferConfirmReq, COSTransferConfirmResp>(req, false);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (net.resp.nErrorCode == 0)
            {
                if (net.resp.bConfirm)
                {
                    currentButtonState = ConfirmStateType.ConfirmTransfered;
                    UpDetaConfirmBtn();
                }
            }
        }
    }

    /// <summary>
    /// Cancels the session. Success resets the stage to ConfirmItem without repainting the button.
    /// </summary>
    IEnumerator TransferCancelReq()
    {
        COSTransferCancelReq req = new COSTransferCancelReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;

        WaitForResp<COSTransferCancelReq, COSTransferCancelResp> net = new WaitForResp<COSTransferCancelReq, COSTransferCancelResp>(req, false);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (net.resp.nErrorCode == 0)
            {
                currentButtonState = ConfirmStateType.ConfirmItem;
            }
        }
    }

    /// <summary>
    /// Ends the session for any result. It destroys the panel, unhooks Action_Close_Auto so later
    /// panel removals send no cancel, then shows a message for the three known results. Any other
    /// result shows nothing.
    /// </summary>
    void Noti_TransferResult(object noti_)
    {
        COSTransferResultNoti noti = (COSTransferResultNoti)noti_;

        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<TransactionPanel>(UIPath.TransactionPanel, false);
        panel.DistoryPanel();
        SingletonBehaviour<UIManager>.instance.OnPanelRemoveAction.Remove(Action_Close_Auto);

        switch (noti.result)
        {
            case TransResult.TRANSFER_SUCCESS:
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("transfer_success"));
                break;
            case TransResult.TRANSFER_CANCEL:
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("transfer_canel"));
                break;
            case TransResult.TRANSFER_FAILED:
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("transfer_fail"));
                break;
        }
    }


    /// <summary>
    /// Hooked while the trade panel is open. It sends a cancel when that panel is removed by any
    /// path and ignores other panels.
    /// </summary>
    void Action_Close_Auto(string panelName) 
    {
        if (panelName == UIPath.TransactionPanel)
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferCancelReq());
    }

    /// <summary>
    /// Starts a session. It resets all counts and item lists, opens the panel asynchronously, then
    /// fills the list inside the load callback once the panel exists.
    /// </summary>
    public void ShowTransferPanel(TransferUserInfo info)
    {
        // 检查UI包
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
            return;

        m_CountOnTransacting.Clear();
        m_CountOnPendingTransacting.Clear();

        m_itemData.Clear ();
        m_itemIndex.Clear();

        // Captured by the callback. It advances only for items that get a row, so it always equals
        // the item's position in m_itemData.
        int index = 0;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<TransactionPanel>(UIPath.TransactionPanel,
                                                                panel =>
                                                                {
                                                                    SingletonBehaviour<UIManager>.instance.OnPanelRemoveAction.Add(Action_Close_Auto);

                                                                    foreach (KeyValuePair<ulong, ItemUnit> pair in Singleton<ItemProxy>.instance.TransferItems)
                                                                    {
                                                                        // Items absent from TransferTable get no row and no
                                                                        // m_itemIndex entry.
                                                                        if (!Singleton<TransferTable>.instance.datas.ContainsKey(pair.Value.nItemID))
                                                                        {
                                                                            continue;
                                                                        }

                                                                        ItemData itemData_ = Singleton<ItemReader>.instance.GetItem((uint)pair.Value.nItemID);
                                                                        TransactionItemVo vo = new TransactionItemVo();
                                                                        vo.itembg = StoreProxy.GetItemRaritySpriteEx(itemData_.Id);
                                                                        vo.itemicon = StoreProxy.GetItemIconPath(itemData_);
                                                                        vo.itemname = StoreProxy.GetItemName(itemData_);
                                                                        vo.ItemID = pair.Value.nItemID;
                                                                        vo.insId = pair.Value.nItemInsID;
                                                                        m_itemData.Add(vo);

                                                                        ItemUnit itemUnit = Singleton<ItemProxy>.instance.GetItemUnit(vo.insId);
                                                                        uint quanliaty = itemUnit.nQuantity;

                                                                        // A zero quantity leaves the description empty.
                                                                        vo.desc = quanliaty > 0 ? ItemProxy.GetItemQuantityDesc((uint)vo.ItemID, (int)quanliaty) : string.Empty;

                                                                        m_itemIndex.Add(pair.Value.nItemInsID, index);
                                                                        index++;
                                                                    }

                                                                    // Set before the list is reset to m_itemData.Count
                                                                    // rows, so the rows have their fill callback.
                                                                    panel.m_TransferImpl.Action_ShowItems = ShowTransferItem;

                                                                    panel.m_TransferList.ResetContent(m_itemData.Count, false, false);
                                                                    // The other party's profile goes on the "your" side
                                                                    // of the panel.
                                                                    panel.UpDateUserInfo(info, "your");

                                                                });
    }

    /// <summary>
    /// Fill callback for one list row. Out-of-range indexes are ignored, and every row is grayed
    /// once the stage has moved past ConfirmItem.
    /// </summary>
    void ShowTransferItem(WrapContentImpl<TransactionItem> impl, int index, int deIndex)
    {
        if (index < 0 || index >= m_itemData.Count)
        {
            return;
        }

        if (currentButtonState != ConfirmStateType.ConfirmItem)
        {
            m_itemData[index].isConfirmGray = true;
        }
        else
        {
            m_itemData[index].isConfirmGray = false;
        }

        impl.SetItem(index, m_itemData[index]);
    }

    /// <summary>
    /// Handles a tap on our item. It stops on unknown items or when the instance is fully
    /// committed. Stackable items of the listed use kinds open the detail tip to pick a count;
    /// anything else is offered whole.
    /// </summary>
    void Action_TapItemHandle(ulong itemInsId, int index)
    {
        ItemUnit itemUnit = Singleton<ItemProxy>.instance.GetItemUnit(itemInsId);
        if (itemUnit == null)
        {
            return;
        }

        ItemData itemData_ = Singleton<ItemReader>.instance.GetItem((uint)itemUnit.nItemID);
        if (itemData_ == null)
        {
            return;
        }

        // Recorded before the limit check, so even a rejected tap updates the row that a later add
        // marks selected.
        currectIndex = index;

        uint countOnPending = GetTransactingCount(itemInsId);
        uint countOnTransacting = GetPendingTransactingCount(itemInsId);
        // Server-reported plus pending quantity caps taps. Example: a stack of 5 with 3 reported
        // and 2 pending gives 5 >= 5, so the tap does nothing.
        if (countOnPending + countOnTransacting >= itemUnit.nQuantity)
            return;

        // 批量物品
        if (itemUnit.nQuantity > 1 && (
            itemData_.useMeans == GoodsUseMeans.EnmUseMeans_Count ||
            itemData_.useMeans == GoodsUseMeans.EnmUseMeans_Trigger ||
            itemData_.useMeans == GoodsUseMeans.EnmUseMeans_DayTimeProps ||
            itemData_.useMeans == GoodsUseMeans.EnmUseMeans_WeekTimeProps ||
            itemData_.useMeans == GoodsUseMeans.EnmUseMeans_MouthTimeProps))
        {
            // No request is sent on this path; the detail tip opens in its trade mode.
            Singleton<ItemTipsProxy>.instance.ShowItemDetailInfo(itemInsId, false, null, ItemTipsProxy.SourceItem.Transcation, 0); //玩家交易
        }
        else
        {
            ItemExtra extra = new ItemExtra();
            extra.nItemID = itemUnit.nItemID;
            extra.nItemInsID = itemUnit.nItemInsID;
            // Offers the entire stack, e.g. a single item or a stack whose use kind is not in the
            // list above.
            extra.nQuantity = itemUnit.nQuantity;
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferAddItemReq(extra));
        }
    }

    /// <summary>
    /// Offers a chosen count of an instance. It does not consult the reported or pending counts the
    /// way the tap handler does.
    /// </summary>
    public void CountItemAdd(ulong itemInsId, int count)
    {
        ItemUnit itemUnit = Singleton<ItemProxy>.instance.GetItemUnit(itemInsId);
        if (itemUnit == null)
        {
            return;
        }

        ItemExtra extra = new ItemExtra();
        extra.nItemID = itemUnit.nItemID;
        extra.nItemInsID = itemUnit.nItemInsID;
        extra.nQuantity = (uint)count;
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferAddItemReq(extra));
    }

    /// <summary>
    /// The row is unselected only after the server confirms the removal.
    /// </summary>
    void Action_RemoveProductHandle( ulong insID)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferRemoveItemReq(insID));
    }

    /// <summary>
    /// Two separate ifs are enough here because each request changes the stage only after its
    /// reply. ConfirmItemed and ConfirmTransfered send nothing.
    /// </summary>
    void Action_ConfirmProductHandle()
    {
        if (currentButtonState == ConfirmStateType.ConfirmItem)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferConfirmItemReq());
        }
        if (currentButtonState == ConfirmStateType.ConfirmTransfer)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferConfirmReq(true));
        }
    }

    /// <summary>
    /// Resets the stage and server counts at once, without waiting for the cancel reply. Pending
    /// counts are left for ShowTransferPanel to clear.
    /// </summary>
    void Action_CloseHandle()
    {
        currentButtonState = ConfirmStateType.ConfirmItem;
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferCancelReq());
        m_CountOnTransacting.Clear();
    }

    /// <summary>
    /// Before our items are confirmed this cancels the whole session. At any later stage it sends
    /// TransferConfirmReq(false) to withdraw.
    /// </summary>
    void Action_CloseTransferHandle()
    {
        if (currentButtonState == ConfirmStateType.ConfirmItem)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferCancelReq());
        }
        if (currentButtonState == ConfirmStateType.ConfirmItemed)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferConfirmReq(false));
        }
        if (currentButtonState == ConfirmStateType.ConfirmTransfered)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferConfirmReq(false));
        }
        if (currentButtonState == ConfirmStateType.ConfirmTransfer)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferConfirmReq(false));
        }
    }

    /// <summary>
    /// Sends a cancel whatever panel name it receives.
    /// </summary>
    void Action_Close_AutoHandle(string panel)
    {
       SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(TransferCancelReq());
    }
    
    /// <summary>
    /// Looks the panel up on every call and pushes the current stage to the button.
    /// </summary>
    void UpDetaConfirmBtn()
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<TransactionPanel>(UIPath.TransactionPanel, false);
        panel.setConfirmStateType(currentButtonState);
    }

    /// <summary>
    /// Forwards the item-confirm mark for the side named by obj ("mine" or "your").
    /// </summary>
    void UpdateConfirmbk(bool isConfirm, string obj)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<TransactionPanel>(UIPath.TransactionPanel, false);
        panel.setConfirmbk(isConfirm,obj);
    }

    /// <summary>
    /// Forwards the trade-confirm mark for the side named by obj.
    /// </summary>
    void UpdateConfirm(bool isConfirm, string obj)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<TransactionPanel>(UIPath.TransactionPanel, false);
        panel.setConfirm(isConfirm, obj);
    }
    /// <summary>
    /// Sets the selected state of the row at index in the trade panel.
    /// </summary>
    void setItemFalse( int index ,bool select)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<TransactionPanel>(UIPath.TransactionPanel, false);
        panel.SetSelectedItem(index, select);
    }
}
