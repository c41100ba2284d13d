/*
 * Runs the store's quick-buy panel, cart refresh, experience-mall counters, gift and ask-for
 * requests, mall notifications and ticket price reductions. ShowQuickBuy fills m_QuickGoodsList
 * and opens QuickBuyPanel, whose row and button callbacks all read items back from that list by
 * the row index in the Hashtable. Network calls wrap a request in WaitForResp and run it as a
 * coroutine on CoroutineProvider, acting on the response only after it finishes. QuickBuyAll swaps
 * the try-on set for the quick-buy gender before paying, and CheckCartPrice rewrites a
 * per-currency price dictionary in place for one ticket item.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using System;
using LitJson;

/// <summary>
/// 商店控制类
/// </summary>
public partial class StoreProxy : Singleton<StoreProxy>
{
    /// <summary>
    /// Holds one selected index; it starts at -1, which is outside any valid list index.
    /// </summary>
    public class SelectGoods
    {
        public int iIndex = -1;
    }

    /// <summary>
    /// Filled by Req_ExperInfo; Noti_ExperInfo later replaces nResetTimes and arrItemID but leaves
    /// nTotalTimes as it was.
    /// </summary>
    public class ExperInfo
    {
        public int nTotalTimes;
        public int nResetTimes;
        public List<int> arrItemID = new List<int>();
    }

    public class BoutiqueGoodsVox : WrapVo
    {
        public string tagInfo;
        public bool selected;
        public bool bTryOn;
        public string icon;
        public string labelDesc1;
        public string labelDesc2;
        public string labelDesc3;
        public bool addAble;
    }

    public static Dictionary<int, int> ms_Time_IndexToQuantity = new Dictionary<int, int>();
    public static Dictionary<ItemFilterType, string> ms_AvatarTypeToSpriteName = new Dictionary<ItemFilterType, string>();
    public static Dictionary<ItemFilterType, string> ms_AvatarStringTexts = new Dictionary<ItemFilterType, string>();
    static Dictionary<StoreGroupType, List<FilterInfo>> ms_Filters = new Dictionary<StoreGroupType, List<FilterInfo>>();
    public static string[] ms_defaultTimeDescs = new string[] { string.Empty, string.Empty, string.Empty, string.Empty };

    static Dictionary<string, float> ms_LastPlaySound = new Dictionary<string, float>();

    /// <summary>
    /// Rebuilds m_CartGoods from the server cart, keyed by item ID, then refreshes the cart count
    /// and cart view; on any network or server error the old cart is left untouched.
    /// </summary>
    private IEnumerator Req_GetCart()
    {
        WaitForResp<PDBGetCartReq, PDBGetCartResp> net = new WaitForResp<PDBGetCartReq, PDBGetCartResp>(
           new PDBGetCartReq
           {
               nRoleID = RoleManager.instance.myPlayerData.publicInfo.RoleID
           },
         waitResult: true);

        // The coroutine resumes only after the response or error has arrived, so net.resp is read
        // only after this point.
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        RespErrorType? net_error = net.error;

        // Both the transport error and the server's nErrorCode must be clear before the cart is
        // cleared.
        if (net_error == null && net.resp.nErrorCode == 0)
        {
            m_CartGoods.Clear();
            for (int i = 0; i < net.resp.arrItemExtra.Count; i++)
            {
                // If the server sends the same item ID twice, the first entry is kept and later
                // ones are dropped.
                if (!m_CartGoods.ContainsKey((uint)net.resp.arrItemExtra[i].nItemID))
                {
                    m_CartGoods.Add((uint)net.resp.arrItemExtra[i].nItemID, net.resp.arrItemExtra[i]);
                }
            }
            UpdateCartCount();
            UpdateCart();
        }
    }

    /// <summary>
    /// Keeps only IDs whose ItemData exists and is a beauty or cloth item, in their given order; if
    /// none remain, a message is shown and no panel opens. Example: IDs of a cloth, an unknown ID
    /// and a non-avatar item leave one entry.
    /// </summary>
    public void ShowQuickBuy(List<uint> quicks, uint gender)
    {
        m_QuickGoodsList.Clear();
        for (int i = 0; i < quicks.Count; i++)
        {
            ItemData itemData = Singleton<ItemReader>.GetInstance().GetItem(quicks[i]);
            if (itemData == null)
            {
                continue;
            }
            if (itemData.isBeauty || itemData.isCloth)
            {
                m_QuickGoodsList.Add(quicks[i]);
            }
        }
        if (m_QuickGoodsList.Count == 0)
        {
            Singleton<MessageBoxManager>.GetInstance().ShowMessage(Singleton<StringTableReader>.GetInstance().GetItem("no_avatars_buyable"));
            return;
        }
        // The two genders are stored so ShowQuickGoodsItem can compare them: when they differ,
        // rows are neither marked for try-on nor preselected.
        m_quickGender = gender;
        m_eGender = RoleManager.instance.RoleGender;
        // The panel callbacks are static on QuickBuyPanel, so each open rebinds them to this
        // store; ResetContent asks for one row per filtered item, each drawn by
        // ShowQuickGoodsItem.
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<QuickBuyPanel>(UIPath.QuickBuyPanel, (QuickBuyPanel go) =>
        {
            go.m_Goods.Action_ShowItems = ShowQuickGoodsItem;
            QuickBuyPanel.Action_Buy = QuickBuy;
            QuickBuyPanel.Action_Cart = QuickAddCart;
            QuickBuyPanel.Action_BuyAll = QuickBuyAll;
            QuickBuyPanel.Action_ClickRoot = QuickClickRoot;
            go.m_Goods.ResetContent(m_QuickGoodsList.Count, true, false);
            go.SetBuyAble(false);

        });
    }

    void QuickClickRoot(Hashtable datas)
    {
        // The Hashtable must hold a boxed int under "index"; out-of-range indexes are ignored.
        int iIndex = (int)datas["index"];
        if (iIndex < 0 || iIndex >= m_QuickGoodsList.Count)
        {
            return;
        }
        uint iItemId = m_QuickGoodsList[iIndex];
        ItemData itemData = Singleton<ItemReader>.GetInstance().GetItem(iItemId);
        if (itemData == null)
        {
            return;
        }
        Singleton<PokedexDetailProxy>.instance.showDetailPanel(iItemId);
    }

    /// <summary>
    /// Buys every listed item the player can still get. The try-on set for the quick gender is
    /// saved in m_CurTryings and replaced by a fresh one holding only goods that exist, are on
    /// sale, are shown for buying and are not already owned, each with index 0 and its default
    /// quantity. Example: three items, one out of sale and one owned, leave one entry and go to
    /// payment.
    /// </summary>
    void QuickBuyAll()
    {
        // With no try-on set for this gender nothing is done, and the quick-buy panel stays open.
        if (!m_TryGoods.ContainsKey(m_quickGender))
        {
            return;
        }
        m_CurTryings = m_TryGoods[m_quickGender];
        m_TryGoods[m_quickGender] = new Dictionary<uint, TryGoods>();
        foreach (uint iItemId in m_QuickGoodsList)
        {
            GoodsData goods = Singleton<GoodsReader>.GetInstance().GetItem(iItemId);
            if (goods == null || goods.item == null)
            {
                continue;
            }

            if (goods.isOutOfSale || goods.isNoShowBuy)
            {
                continue;
            }
            if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)iItemId, 0) > 0)
            {
                continue;
            }
            TryGoods tg = new TryGoods();
            tg.iIndex = 0;
            tg.iQuantity = GetDefaultQuantity(goods);
            m_TryGoods[m_quickGender].Add(iItemId, tg);
        }
        // The panel is closed before the result is checked, so it closes even when nothing could
        // be bought.
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.QuickBuyPanel, false, true, true);
        if (m_TryGoods[m_quickGender].Count == 0)
        {
            // The saved try-on set is put back so a failed buy-all leaves the previous selection
            // intact.
            m_TryGoods[m_quickGender] = m_CurTryings;
            Singleton<MessageBoxManager>.GetInstance().ShowMessage(Singleton<StringTableReader>.GetInstance().GetItem("you_own_avatars"));
            return;
        }
        UpdateTryCount();
        GotoPay();

    }

    /// <summary>
    /// Opens the single-item buy panel for the clicked row, with no extra argument.
    /// </summary>
    void QuickBuy(Hashtable datas)
    {
        int iIndex = (int)datas["index"];
        if (iIndex < 0 || iIndex >= m_QuickGoodsList.Count)
        {
            return;
        }
        uint iItemId = m_QuickGoodsList[iIndex];
        Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(iItemId, null);
    }

    /// <summary>
    /// Adds the clicked item to the cart with its default quantity; -1 is passed as the first
    /// argument of Req_AddCart.
    /// </summary>
    void QuickAddCart(Hashtable datas)
    {
        int iIndex = (int)datas["index"];
        if (iIndex < 0 || iIndex >= m_QuickGoodsList.Count)
        {
            return;
        }
        uint iItemId = m_QuickGoodsList[iIndex];
        GoodsData goods = Singleton<GoodsReader>.GetInstance().GetItem(iItemId);
        if (goods == null || goods.item == null)
        {
            return;
        }
        int num = GetDefaultQuantity(goods);
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_AddCart(-1, (int)iItemId, num));
    }

    /// <summary>
    /// Builds the view object for one quick-buy row. The price column shows the "experience" text
    /// until the experience mall is unlocked; after that, on-sale goods show their default price,
    /// their currency sprite and, when GetMoneyGoodsRate is positive, a percent such as "5%" for a
    /// rate of 5.
    /// </summary>
    public void ShowQuickGoodsItem(WrapContentImpl<GoodsItem> impl, int index, int deIndex)
    {
        bool ret = true;
        if (index < 0 || index >= m_QuickGoodsList.Count)
        {
            return;
        }
        GoodsData goods = Singleton<GoodsReader>.GetInstance().GetItem(m_QuickGoodsList[index]);
        ItemData data = Singleton<ItemReader>.GetInstance().GetItem(m_QuickGoodsList[index]);
        if (data == null)
        {
            return;
        }
        bool bTryOn = (m_quickGender == m_eGender);
        string iconPath = string.Empty;

        bool isDownLoadble = true;
        // Only beauty, cloth and action-card items are checked for local assets; other types keep
        // isDownLoadble true.
        if (data.isBeauty || data.isCloth || data.isActionCard)
        {
            bool? bdown = HasLocalItem(data);
            // True only when HasLocalItem returns true; both false and null count as not local.
            isDownLoadble = (bdown == ret && bdown != null);
        }
        iconPath = GetItemIconPath(data);

        string icon_rarity = StoreProxy.GetItemRaritySpriteEx(data.Id);
        string itemName = StoreProxy.GetItemName(data);
        GoodsItemVO goodsItemVO = new GoodsItemVO();
        goodsItemVO.index = index;
        goodsItemVO.iItemId = data.Id;
        goodsItemVO.lv = string.Empty;
        goodsItemVO.buyTitle = Singleton<StringTableReader>.instance.GetItem("buy_1");
        goodsItemVO.nameColor = StoreProxy.GetItemRarityColor(data.Id);
        goodsItemVO.nameEffectColor = StoreProxy.GetItemRarityEffectColor(data.Id);
        goodsItemVO.name = itemName;
        bool canBuy = false;

        if (!Singleton<MissionProxy>.instance.GotExperienceMall())
        {
            goodsItemVO.moneyType1 = string.Empty;
            goodsItemVO.value1 = Singleton<StringTableReader>.instance.GetItem("experience");
            goodsItemVO.moneyType2 = string.Empty;
            goodsItemVO.value2 = string.Empty;
        }
        else if (goods != null)
        {
            if (!goods.isOutOfSale)
            {
                int num = goods.getDefaultPriceNum();
                string sprite = StoreProxy.GetGoodsMoneySprite(goods);
                goodsItemVO.moneyType1 = sprite;
                goodsItemVO.value1 = num.ToString();
                canBuy = true;

                int rate = GetMoneyGoodsRate(goods);
                if (rate > 0)
                {
                    goodsItemVO.moneyType2 = "score_1";
                    goodsItemVO.value2 = string.Format("{0}%", rate);
                }
            }

        }
        // A row is preselected only when it is buyable and the quick-buy gender matches the
        // player's.
        goodsItemVO.selected = ((m_quickGender == m_eGender) && canBuy);
        goodsItemVO.bTryOn = bTryOn;
        goodsItemVO.icon = iconPath;
        goodsItemVO.rarity = icon_rarity;
        goodsItemVO.count = string.Empty;
        goodsItemVO.bChip = data.isChip;
        // Inverted here: downLoadable is true when the item's assets were not found locally.
        goodsItemVO.downLoadable = !isDownLoadble;
        // The stamina item can never be added to the cart, even when it is buyable.
        goodsItemVO.addAble = data.Id == PhysicalBuyProxy.stamina ? false : canBuy;
        impl.SetItem(index, goodsItemVO);
    }

    /// <summary>
    /// Fetches experience-mall counters. The coroutine's last yielded value is 1 on success and 0
    /// on a network error, so a caller can read the outcome from Current; returned item IDs are
    /// appended to arrItemID.
    /// </summary>
    public IEnumerator Req_ExperInfo()
    {
        WaitForResp<PDBExperInfoReq, PDBExperInfoResp> net = new WaitForResp<PDBExperInfoReq, PDBExperInfoResp>(
         new PDBExperInfoReq
         {
             nRoleID = RoleManager.instance.RoleId,
         });

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        RespErrorType? net_error = net.error;
        if (net_error == null)
        {
            m_expInfo.nTotalTimes = net.resp.nTotalTimes;
            m_expInfo.nResetTimes = net.resp.nResetTimes;
            m_expInfo.arrItemID.AddRange(net.resp.arrItemID);
            yield return 1;
        }
        else
        {
            yield return 0;
        }
    }

    /// <summary>
    /// Server push that replaces the reset count and the whole experience item list.
    /// </summary>
    public void Noti_ExperInfo(object noti_)
    {
        RALSAVO.PDBExperInfoNoti noti = noti_ as RALSAVO.PDBExperInfoNoti;
        m_expInfo.nResetTimes = noti.nResetTimes;
        m_expInfo.arrItemID.Clear();
        m_expInfo.arrItemID.AddRange(noti.arrItemID);
    }

    /// <summary>
    /// Sends a gift or an ask-for reply carrying the listed goods, attaching the current coupon's
    /// instance ID when one is set. On success it shows "send_ok", closes the send panel for
    /// GiveType.GIVE or the ask panel otherwise, updates boutique stock in the boutique and clears
    /// the coupon.
    /// </summary>
    IEnumerator Req_Give(List<RALSAVO.ItemExtra> infos,long roleId, string descMsg, RALSAVO.GiveType eGiveType, string askTransId)
    {
        RALSAVO.PDBGiveReq req = new RALSAVO.PDBGiveReq();
        req.nGiverID = RoleManager.instance.RoleId;
        req.nGiveeID = roleId;
        req.giveType = eGiveType;
        req.szMsg = descMsg;
        req.arrGoodsInfo.AddRange(infos);
        req.szAskTransID = askTransId;
        if (CurCoupon != null)
        {
            req.nTicketInsID = (long)CurCoupon.nItemInsID;
        }
        WaitForResp<RALSAVO.PDBGiveReq, RALSAVO.PDBGiveResp> net = new WaitForResp<RALSAVO.PDBGiveReq, RALSAVO.PDBGiveResp>(
          req,
          waitResult: true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        {
            RespErrorType? net_error = net.error;
            // The success message and the panel close depend on both the network result and the
            // server error code.
            if (net_error == null && net.resp.nErrorCode == 0)
            {
                Singleton<MessageBoxManager>.GetInstance().ShowStringTableMessage("send_ok");
                if (eGiveType == GiveType.GIVE)
                {
                    SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.PayGoodsSendPanel, false, true, true);
                }
                else
                {
                    SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.AskForPanel, false, true, true);
                }
    
                if (m_StoreTypeEnum == StoreTypeEnum.Boutique)
                {
                    for (int i = 0; i < infos.Count; i++)
                    {
                        // Applies each gifted item and quantity to the boutique's local stock so
                        // the panel reflects the gift without a reload.
                        AfterBuyBoutiqueGoods((uint)infos[i].nItemID, infos[i].nQuantity);
                    }
                }
                if(net.resp.nErrorCode == 0)
                {
                    CurCoupon = null;
                }
            }
            else
            {
                // After a failed gift in the boutique, the mall activity info is reloaded so
                // the shown stock matches the server.
                if (m_StoreTypeEnum == StoreTypeEnum.Boutique && m_storePanel != null)
                {
                    Req_GetMallActInfo();
                }
            }
        }
    }

    /// <summary>
    /// Sends a request asking another role for the listed goods; here success depends only on the
    /// network error, not on nErrorCode, before the confirmation is shown and the ask panel closed.
    /// </summary>
    IEnumerator Req_AskFor(List<RALSAVO.ItemExtra> infos, long askee, string descMsg)
    {
        RALSAVO.PDBAskForReq req = new RALSAVO.PDBAskForReq();
        req.nAskerID = RoleManager.instance.RoleId;
        req.nAskeeID = askee;
        req.szMsg = descMsg;
        req.arrGoodsInfo.AddRange(infos);
        WaitForResp<RALSAVO.PDBAskForReq, RALSAVO.PDBAskForResp> net = new WaitForResp<RALSAVO.PDBAskForReq, RALSAVO.PDBAskForResp>(
          req,
          waitResult: true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        {
            RespErrorType? net_error = net.error;
            if (net_error == null)
            {
                Singleton<MessageBoxManager>.GetInstance().ShowStringTableMessage("askfor_success");
                SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.PayGoodsAskPanel, false, true, true);
            }

        }
    }

    /// <summary>
    /// Sends the player's yes or no answer; the response is awaited but not read.
    /// </summary>
    IEnumerator Req_AnswerAskFor(bool agree)
    {
        WaitForResp<PDBAnswerAskForReq, PDBAnswerAskForResp> net = new WaitForResp<PDBAnswerAskForReq, PDBAnswerAskForResp>(
          new PDBAnswerAskForReq
          {
              nAskerID = RoleManager.instance.RoleId,
              askForResult = agree ? Answer.YES : Answer.NO
          },
      waitResult: true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
    }

    /// <summary>
    /// Shows an incoming ask-for as a hint only when the demand setting is on for this user and the
    /// asker's role ID is not in m_AskForIngores.
    /// </summary>
    private void Noti_AskFor(object noti_)
    {
        if(!GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_Game_demand, Const.UserId))
        {
            return;
        }

        RALSAVO.PDBAskForNoti noti = noti_ as RALSAVO.PDBAskForNoti;
        if (!m_AskForIngores.Contains(noti.stAskerPublicInfo.nRoleID))
        {
            ShowBeAskFor vAskFor = new ShowBeAskFor(noti);
            Singleton<HintProxy>.instance.Register(vAskFor, false);
        }
    }

    private void Noti_AnswerAskFor(object noti_)
    {
        RALSAVO.PDBAnswerAskForNoti noti = noti_ as RALSAVO.PDBAnswerAskForNoti;
    }

    /// <summary>
    /// 开启商城
    /// </summary>
    /// <param name="noti_"></param>
    private void Noti_MallOpen(object noti_)
    {
        // Only the BLACK2 mall type is handled: its time limit is stored on the player's private
        // info and an unlock hint is queued.
        RALSAVO.PDBMallOpenNoti noti = noti_ as RALSAVO.PDBMallOpenNoti;
        if (noti.mallType == RALSAVO.MallType.BLACK2)
        {
            RoleManager.instance.myPlayerData.privateInfo.privateInfo.nBlackMallTimeLimit = noti.nTimeLimit;
            UnLockListVo vo = new UnLockListVo();
            vo.Icon = "UnLockBlackStore";
            vo.ModuleName = Singleton<StringTableReader>.GetInstance().GetItem("BlackStore");
            vo.See = Singleton<StringTableReader>.GetInstance().GetItem("OK");
            UnLockHint hint = new UnLockHint();
            hint.info = vo;
            Singleton<HintProxy>.GetInstance().Register(hint,false);
        }
    }

    /// <summary>
    /// Opens the store panel and switches it to gifting once loaded. The refresh flag is combined
    /// with |=, so an earlier true stays set even when the panel already exists.
    /// </summary>
    public void SendGift()
    {
        m_bNeedRefreshStore |=  (SingletonBehaviour<UIManager>.instance.GetPanel(UIPath.StorePanel) == null);
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.StorePanel, ShowSendGift);
    }

    void ShowSendGift(GameObject go)
    {
        // ShowStorePanel must run first since it sets m_storePanel, which the gift group switch
        // needs.
        ShowStorePanel(go);
        if (m_storePanel != null)
        {
            m_eSelectGroup = StoreGroupType.Gift;
            m_storePanel.SendGift();
        }
    }

    /// <summary>
    /// Applies one ticket item to AssetPrices in place; non-ticket or unknown items change nothing.
    /// The item's first paramss entry must exist: its Value is the percent or amount, and for
    /// full-cut tickets its Key is the spend threshold.
    /// </summary>
    public static void CheckCartPrice(int itemid,ref Dictionary<AssetType,int> AssetPrices)
    {
        ItemData info = Singleton<ItemReader>.GetInstance().GetItem((uint)itemid);
        if (info == null  || !info.isTicket)
        {
            return;
        }
        int param = 0;
        param = info.paramss[0].Value;
        int price = 0;
        int tempPrice = 0;
        if (info.isDiscount)
        {
            // The keys are copied to an array so the loop can write prices back without
            // enumerating the dictionary while it changes. Integer math truncates: 99 at 80
            // percent becomes 79.
            AssetType[] assetTypes =  new AssetType[AssetPrices.Keys.Count];
            AssetPrices.Keys.CopyTo(assetTypes,0);
            for(int i = 0,count = assetTypes.Length; i < count; ++ i)
            {
                tempPrice = AssetPrices[assetTypes[i]];
                AssetPrices[assetTypes[i]] = tempPrice * param / 100;
            }
        }
        else if (info.isFullCut)
        {
            int temp = param;
            
            AssetType[] assetTypes = new AssetType[AssetPrices.Keys.Count];
            AssetPrices.Keys.CopyTo(assetTypes, 0);
            // The threshold is compared with the sum across every currency, including ones the cut
            // never reduces, such as BCLOTH.
            int totalPrice = 0;

            for (int i = 0, count = assetTypes.Length; i < count; ++i)
            {
                totalPrice += AssetPrices[assetTypes[i]];
            }
            if(AssetPrices.ContainsKey(AssetType.COUPON))
            {
                tempPrice = AssetPrices[AssetType.COUPON];
                
                // The cut comes off COUPON first and any remainder off JIPAI. Example: threshold
                // 100, cut 50, COUPON 30, JIPAI 100: the total of 130 qualifies, COUPON becomes 0,
                // 20 remains, JIPAI becomes 80.
                if (totalPrice >= (int)info.paramss[0].Key)
                {
                    price = tempPrice - temp;
                    temp -= tempPrice;
                    price = Mathf.Max(0, price);
                    AssetPrices[AssetType.COUPON] = price;
                    if (temp <= 0)
                    {
                        return;
                    }
                }
            }
            if (AssetPrices.ContainsKey(AssetType.JIPAI))
            {
                tempPrice = AssetPrices[AssetType.JIPAI];
                if (totalPrice >= (int)info.paramss[0].Key)
                {
                    price = tempPrice - temp;
                    temp -= tempPrice;
                    price = Mathf.Max(0, price);
                    AssetPrices[AssetType.JIPAI] = price;
                    if (temp <= 0)
                    {
                        return;
                    }
                }
            }

        }
        else if (info.isCoupon)
        {
            int tempParam = param;
            if (AssetPrices.ContainsKey(AssetType.COUPON))
            {
                tempPrice = AssetPrices[AssetType.COUPON];

                price = Mathf.Max(tempPrice -tempParam,0);

                tempParam -= tempPrice;
                AssetPrices[AssetType.COUPON] = price;
                if (tempParam <= 0)
                {
                    return;
                }
            }
            if (AssetPrices.ContainsKey(AssetType.JIPAI))
            {
                tempPrice = AssetPrices[AssetType.JIPAI];

                price = Mathf.Max(tempPrice - tempParam, 0);
                tempParam -= tempPrice;
                AssetPrices[AssetType.JIPAI] = price;
                if (tempParam <= 0)
                {
                    return;
                }
            }
            // BCLOTH is the last currency reduced, so any amount left after it is dropped.
            if (AssetPrices.ContainsKey(AssetType.BCLOTH))
            {
                tempPrice = AssetPrices[AssetType.BCLOTH];

                tempPrice = Mathf.Max(tempPrice - tempParam, 0);

                AssetPrices[AssetType.BCLOTH] = tempPrice;
            }
        }
    }
}
