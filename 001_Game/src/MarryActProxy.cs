/*
 * Caches the wedding activity state sent by the relation server: chests, chest records, exchange
 * inventory, refresh, wish and special-purchase counters, and the activity time window.
 * RegisterEvent ties the info response to Resp_GetWeddingActInfo, and Req_GetWeddingActInfo asks
 * for that info. The response handler fills the fields, starts the exchange-info request,
 * refreshes the open MarryActPanel, adds or removes the world-map menu, and recomputes red points.
 * WeddingActOperateReq sends a player action, asks for fresh info on success, and shows the
 * configured rewards through LuckyDrawMngProxy.ShowRewardView.
 */
using System.Collections;
using System.Collections.Generic;
using LitJson;
using RALSAVO;
using Game.MarryAct;

public class MarryActProxy : Singleton<MarryActProxy>
{
    /// <summary>
    /// Replaced as a whole by each successful info response, so indexes taken earlier may not match
    /// later contents.
    /// </summary>
    public List<RALSAVO.WeddingActChest> m_WeddingActChest = new List<RALSAVO.WeddingActChest>();
    public List<ItemBase> m_ItemList = new List<ItemBase>();
    /// <summary>
    /// Exchange entry IDs the server reports as already redeemed; filled by
    /// GetWeddingActExchangeInfoReq.
    /// </summary>
    public List<int> m_hasExchangedID = new List<int>();
    public List<int> m_RecvevedRefreshPrizeID = new List<int>();

    public int m_totalFreeTimes;
    public int m_vipExtraTimes;

    public int m_hasRefreshTimes;
    public int m_nextCDTimes;

    public int m_totalWishTimes;
    public List<int> m_recvedWishPrizeID = new List<int>();

    public int m_hasBuySprcials;
    public int m_SpecialBuyWishTimes;

    public List<RALSAVO.WeddingActChestRecord> m_WeddingActChestRecord = new List<RALSAVO.WeddingActChestRecord>();

    public int m_ifTodayHasWished;
    /// <summary>
    /// Activity start and end times, compared as numbers against TimeManager.GetServerSeconds.
    /// </summary>
    public int m_MarryActStartTime;
    public int m_MarryActEndTime;

    public int GetWeddingActChestCount()
    {
        if (m_WeddingActChest == null) return 0;
        return m_WeddingActChest.Count;
    }

    /// <summary>
    /// Returns null for a negative index or one at or past the count, instead of throwing.
    /// </summary>
    public RALSAVO.WeddingActChest GetWeddingActChest(int nIndex)
    {
        if (nIndex < 0 || nIndex >= GetWeddingActChestCount() || m_WeddingActChest == null) return null;
        return m_WeddingActChest[nIndex];
    }

    public int GetWeddingActChestRecordCount()
    {
        if (m_WeddingActChestRecord == null) return 0;
        return m_WeddingActChestRecord.Count;
    }

    public RALSAVO.WeddingActChestRecord GetWeddingActChestRecord(int nIndex)
    {
        if (nIndex < 0 || nIndex >= GetWeddingActChestRecordCount()) return null;
        return m_WeddingActChestRecord[nIndex];
    }

    /// <summary>
    /// Must be called before Req_GetWeddingActInfo for the reply to reach Resp_GetWeddingActInfo.
    /// </summary>
    public void RegisterEvent()
    {
        SingletonBehaviour<NetworkManager>.instance.Register(System.Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RELATIONSERVER_S2C_GETWEDDINGACT_INFO_RESP), Resp_GetWeddingActInfo);
    }

    /// <summary>
    /// Returns the localized label followed by the formatted start and end times, or an empty
    /// string outside the open window.
    /// </summary>
    public string GetActTime()
    {
        string str = string.Empty;

        if (m_MarryActStartTime < Singleton<TimeManager>.instance.GetServerSeconds() && Singleton<TimeManager>.instance.GetServerSeconds() < m_MarryActEndTime)
        {
            str = Singleton<StringTableReader>.instance.GetItem("MarryWekfare_6") + DateTimeUtils.TimeFormat(m_MarryActStartTime, "yyyy-MM-dd HH:mm:ss") + "-" + DateTimeUtils.TimeFormat(m_MarryActEndTime, "yyyy-MM-dd HH:mm:ss");
        }

        return str;
    }

    /// <summary>
    /// The window is open only strictly between start and end; a server time exactly equal to
    /// either bound counts as closed.
    /// </summary>
    public bool MarryIsOpen()
    {
        if (m_MarryActStartTime < Singleton<TimeManager>.instance.GetServerSeconds() && Singleton<TimeManager>.instance.GetServerSeconds() < m_MarryActEndTime)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns false when the id is already in the exchanged list and true otherwise, so true means
    /// the entry can still be redeemed.
    /// </summary>
    public bool GetExchangedID(int id)
    {
        foreach (int exchangedid in m_hasExchangedID)
        {
            if (exchangedid == id) return false;
        }
        return true;
    }

    /// <summary>
    /// Already exchanged gives State_3; any required item with too little quantity gives State_1;
    /// otherwise State_2. For example, needing 5 of an item while holding 3 gives State_1.
    /// </summary>
    ActivityState GetState(int id, exchangeVo vo)
    {
        if (!Singleton<MarryActProxy>.instance.GetExchangedID(id))
        {
            return ActivityState.State_3;
        }

        foreach (var reqItem in vo.ItemToUse)
        {
            if (Singleton<MarryActProxy>.instance.GetItemListNum(reqItem.nItemID) < reqItem.nQuantity)
            {
                return ActivityState.State_1;
            }
        }
        return ActivityState.State_2;
    }

    /// <summary>
    /// Returns the quantity of the first inventory entry with this item id, or 0 when no entry
    /// matches.
    /// </summary>
    public int GetItemListNum(int id)
    {
        foreach (var PackageItem in m_ItemList)
        {
            if (PackageItem.nItemID == id)
            {
                return (int)PackageItem.nQuantity;
            }
        }
        return 0;
    }

    public bool GetIsRecvevedWishPrizeID(int id)
    {
        foreach (int prizeid in m_recvedWishPrizeID)
        {
            if (prizeid == id) return true;
        }
        return false;
    }

    public bool GetIsRecvevedRefreshPrizeID(int id)
    {
        foreach (int prizeid in m_RecvevedRefreshPrizeID)
        {
            if (prizeid == id) return true;
        }
        return false;
    }

    /// <summary>
    /// If the UI package is missing, this starts loading it and returns without opening the panel,
    /// so the caller must call again after the load. The chest-record request starts alongside the
    /// panel load, so the first refresh may run before the records arrive.
    /// </summary>
    public void ShowMarryActPanel()
    {
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.HasPackage(MultiExternalPackage.UI))
        {
            SingletonMonoBehaviour<PreLoadManager>.instance.LoadPackage(MultiExternalPackage.UI);
            return;
        }

        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.MarryActPanel, (go) =>
        {
            MarryActPanel MarryActPanel = go.GetComponent<MarryActPanel>();
            if (MarryActPanel != null)
            {
                MarryActPanel.RefreshPanel();
            }
        });
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<MarryActProxy>.instance.GetWeddingActChestRecordReq());
    }

    public void MarryBuyWishPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.MarryBuyWishPanel, (go) =>
        {
        });
    }

    public void MarryShowGiftPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.MarryShowGiftPanel, (go) =>
        {
        });
    }

    public void Req_GetWeddingActInfo()
    {
        RALSAVO.RLSGetWeddingActInfoReq ReqMsg = new RLSGetWeddingActInfoReq();
        SingletonBehaviour<NetworkManager>.instance.sendOneMsg(ReqMsg);
    }

    /// <summary>
    /// Runs on each info response and ignores replies with a non-zero error code, leaving the
    /// cached state unchanged.
    /// </summary>
    private void Resp_GetWeddingActInfo(object _resp)
    {
        RALSAVO.RLSGetWeddingActInfoResp RespMsg = (RALSAVO.RLSGetWeddingActInfoResp)_resp;
        if (RespMsg.nErrorCode == 0)
        {
            m_totalFreeTimes = RespMsg.totalFreeTimes;
            m_vipExtraTimes = RespMsg.vipExtraTimes;

            m_hasRefreshTimes = RespMsg.hasRefreshTimes;
            m_nextCDTimes = RespMsg.nextCDTime;
            m_WeddingActChest = RespMsg.arrChest;
            m_RecvevedRefreshPrizeID = RespMsg.recvedRefreshPrizeID;

            m_totalWishTimes = RespMsg.totalWishTimes;
            m_recvedWishPrizeID = RespMsg.recvedWishPrizeID;

            m_hasBuySprcials = RespMsg.hasBuySpecials;
            m_SpecialBuyWishTimes = RespMsg.SpecialBuyWishTimes;
            m_MarryActStartTime = RespMsg.startTime;
            m_MarryActEndTime = RespMsg.endTime;
            m_ifTodayHasWished = RespMsg.ifTodayHasWished;
            // Exchange inventory is fetched after the counters are stored; its reply refreshes the
            // panel and red points again.
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetWeddingActExchangeInfoReq());

            MarryActPanel MarryActPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<MarryActPanel>(UIPath.MarryActPanel);
            if (MarryActPanel != null)
            {
                MarryActPanel.RefreshPanel();
            }
            // The world-map menu follows the time window on every response, and an open panel is
            // closed once the window has ended.
            if (MarryIsOpen())
            {
                SingletonMonoBehaviour<WorldMapManager>.instance.AddMenu(WorldMapManager.MenuType.MarryActivity);
            }
            else
            {
                SingletonMonoBehaviour<WorldMapManager>.instance.RemoveMenu(WorldMapManager.MenuType.MarryActivity);
                if (MarryActPanel != null)
                {
                    MarryActPanel.Close();
                }
            }
            SetMarryActPoint();
        }
    }

    /// <summary>
    /// Returns 1 when any configured wish prize is not yet received and its required Times is at
    /// most m_totalWishTimes, otherwise 0. For example, Times 3 with 5 total wishes and not yet
    /// received gives 1.
    /// </summary>
    int GetWish()
    {
        List<wishVo> _item = Singleton<MarryActConfigTable>.instance.GetWishVoItem();
        foreach (wishVo item in _item)
        {
            if (!Singleton<MarryActProxy>.instance.GetIsRecvevedWishPrizeID((int)item.ID) && item.Times <= Singleton<MarryActProxy>.instance.m_totalWishTimes)
            {
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Same test as GetWish, but against refresh prizes and m_hasRefreshTimes.
    /// </summary>
    int GetRefResh()
    {
        List<refreshVo> _item = Singleton<MarryActConfigTable>.instance.GetRefreshVoItem();
        foreach (refreshVo item in _item)
        {
            if (!Singleton<MarryActProxy>.instance.GetIsRecvevedRefreshPrizeID((int)item.ID) && item.RefreshTimes <= Singleton<MarryActProxy>.instance.m_hasRefreshTimes)
            {
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Red point 45 is cleared first and set again only inside the loop, so it ends at 1 if at
    /// least one exchange entry is in State_2.
    /// </summary>
    private void SetMarryActPoint()
    {
        Singleton<RedpointProxy>.instance.SetPointInfo(45, 0, -1);

        // Red point 44 is lit when free times remain or any refresh prize is claimable.
        if (m_totalFreeTimes > 0 || GetRefResh() > 0)
        {
            Singleton<RedpointProxy>.instance.SetPointInfo(44, 1, -1);
        }
        else
        {
            Singleton<RedpointProxy>.instance.SetPointInfo(44, 0, -1);
        }
        // Red point 43 is lit when no wish has been made today or any wish prize is claimable.
        if (m_ifTodayHasWished == 0 || GetWish() > 0)
        {
            Singleton<RedpointProxy>.instance.SetPointInfo(43, 1, -1);
        }
        else
        {
            Singleton<RedpointProxy>.instance.SetPointInfo(43, 0, -1);
        }

        Dictionary<uint, exchangeVo> dict = Singleton<MarryActConfigTable>.instance.GetExchangeVoItem();
        foreach (var _item in dict)
        {
            if (GetState((int)_item.Value.ID, _item.Value) == ActivityState.State_2)
            {
                // Each exchange entry has its own red point at 900 plus its ID; for example, entry
                // 3 uses point 903.
                Singleton<RedpointProxy>.instance.SetPointInfo(900 + (int)_item.Value.ID, 1, -1);
                Singleton<RedpointProxy>.instance.SetPointInfo(45, 1, -1);
            }
            else
            {
                Singleton<RedpointProxy>.instance.SetPointInfo(900 + (int)_item.Value.ID, 0, -1);
            }
        }
    }

    /// <summary>
    /// Sends a player action and, on success, requests fresh info, then looks up the rewards for
    /// this action and id in the config tables to show them. If no matching config entry is found,
    /// no reward view opens.
    /// </summary>
    public IEnumerator WeddingActOperateReq(WeddingActOpt type, int id)
    {
        var net = new WaitForResp<RLSWeddingActOperateReq, RLSWeddingActOperateResp>(new RLSWeddingActOperateReq
        {
            opt = type,
            nOptID = id
        });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (!net.error.HasValue && net.resp.nErrorCode == 0)
        {
            // The info request is sent without waiting, so the reward view may open before the
            // refreshed state arrives.
            Req_GetWeddingActInfo();
            List<ItemBase> awards = null;
            switch (type)
            {
                case WeddingActOpt.WeddingActOpt_GetChest:
                    chestVo _item = Singleton<MarryActConfigTable>.instance.GetChestVoItem((uint)id);
                    if (_item != null)
                    {
                        awards = _item.PrizeList;
                    }
                    break;
                case WeddingActOpt.WeddingActOpt_Refresh:
                    refreshVo _refresh = Singleton<MarryActConfigTable>.instance.GetRefreshVoItem(id);
                    if (_refresh != null)
                    {
                        awards = _refresh.PrizeList;
                    }
                    break;
                case WeddingActOpt.WeddingActOpt_Specials:
                    // Specials and wishes are found by a linear search on ID, stopping at the
                    // first match.
                    List<specialsVo> _specials = Singleton<MarryActConfigTable>.instance.GetSpecialsVoItem();
                    foreach (specialsVo specials in _specials)
                    {
                        if (id == specials.ID)
                        {
                            awards = specials.PrizeList;
                            break;
                        }
                    }
                    break;
                case WeddingActOpt.WeddingActOpt_Exchange:
                    exchangeVo _exchange = Singleton<MarryActConfigTable>.instance.GetExchangeItem((uint)id);
                    if (_exchange != null)
                    {
                        awards = _exchange.ItemsToGet;
                    }
                    break;

                case WeddingActOpt.WeddingActOpt_Wishing:
                    List<wishVo> _vaislist = Singleton<MarryActConfigTable>.instance.GetWishVoItem();
                    if (_vaislist != null)
                    {
                        foreach (wishVo _wishVo in _vaislist)
                        {
                            if (id == _wishVo.ID)
                            {
                                awards = _wishVo.PrizeList;
                                break;
                            }
                        }
                    }

                    break;
                default:
                    break;
            }

            if (awards != null)
            {
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(awards));
            }
        }
    }

    /// <summary>
    /// On success, replaces the cached chest record list with the server's array; on any error, it
    /// keeps the old list.
    /// </summary>
    public IEnumerator GetWeddingActChestRecordReq()
    {
        RALSAVO.RLSGetWeddingActChestRecordReq req = new RLSGetWeddingActChestRecordReq();
        var net = new WaitForResp<RLSGetWeddingActChestRecordReq, RLSGetWeddingActChestRecordResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (!net.error.HasValue && net.resp.nErrorCode == 0)
        {
            m_WeddingActChestRecord = net.resp.arrRcd;
        }
    }

    /// <summary>
    /// Replaces the exchange inventory and the redeemed-ID list, then refreshes the open panel and
    /// recomputes red points so exchange states match the new quantities.
    /// </summary>
    public IEnumerator GetWeddingActExchangeInfoReq()
    {
        RALSAVO.RLSGetWeddingActExchangeInfoReq req = new RLSGetWeddingActExchangeInfoReq();
        var net = new WaitForResp<RLSGetWeddingActExchangeInfoReq, RLSGetWeddingActExchangeInfoResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (!net.error.HasValue && net.resp.nErrorCode == 0)
        {
            m_ItemList = ItemBase.ParseItemList(net.resp.arrItem);
            m_hasExchangedID = net.resp.hasExchangedID;

            MarryActPanel MarryActPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<MarryActPanel>(UIPath.MarryActPanel);
            if (MarryActPanel != null)
            {
                MarryActPanel.RefreshPanel();
            }
            SetMarryActPoint();
        }
    }

    /// <summary>
    /// Ids 188, 189 and 184 map to their asset types as commented, and any other id falls back to
    /// KBind_Gold.
    /// </summary>
    public AssetType GetAssetType(int id)
    {
        AssetType assettype = AssetType.KBind_Gold;
        switch (id)
        {
            case 188://绑定元宝
                assettype = AssetType.KBind_Gold;
                break;
            case 189://绑定铜币
                assettype = AssetType.KBind_Copper;
                break;
            case 184://兑换币
                assettype = AssetType.KExchange;
                break;
            default:
                break;
        }
        return assettype;
    }
}
