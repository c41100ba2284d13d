/*
 * Drives the card-flip raffle panel. It builds a 9, 12 or 16 card grid for the act key selected in
 * the lucky activity panel, reacts only to raffle notices whose act key matches, and lists prize
 * records in three tabs. LuckDrawCardProxy.doingAnimation works as a lock: ChangeAnimateState sets
 * it, and buttons and new states are refused while it is set. NormalShow, the last card's shuffle
 * tween, an empty grid, OnDisable or OnDestroy clear it. A round with no prize received shows
 * every prize face up, then shuffles three seconds after the last card's tween; otherwise only
 * received prizes show.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 翻牌
/// </summary>
public class DrawCardShow : MonoBehaviour
{
    /// <summary>
    /// Demostrate shows prizes face up and Shuffle plays the shuffle; OnItemTweenFinish receives
    /// the state of a finished card tween and picks the next step from it.
    /// </summary>
    public enum AnimateState
    {
        Demostrate,
        Shuffle,
    }

    public GameObject itemRender_x9;
    public GameObject itemRender_x12;
    public GameObject itemRender_x16;
    public GameObject renderRoot;
    public UIButton rewardPoolBtn;   //奖励池
    public UIButton shuffleBtn;      //洗牌
    public UILabel itemNumLabel;
    public UILabel costNumLabel;     //数值
    public BaseItemBox baseItemBox;
    public UIButton buyCardBtn;
    public DrawCardFlopItem drawCardFlopItem;
    public UIButton readmeBtn;
    public UIButton changePrizeBtn;
    public UIToggleGroup m_tab;
    public SimpleToggle RecordSelection;
    public UIWrapContentEx Records;
    public UILabel noticeMsg;

    /// <summary>
    /// Selects the row format in OnInitializeItem: true for the player's own records, false for
    /// other players' records.
    /// </summary>
    private bool m_bSelfRecord;
    /// <summary>
    /// Card components in grid order; card i shows list entry i in DemostrateShow and the prize
    /// with id i+1 in NormalShow.
    /// </summary>
    List<DrawCardItem> drawItemList = new List<DrawCardItem>();
    /// <summary>
    /// Records of the open tab, rebuilt by SetPage; OnInitializeItem reads them by realIndex.
    /// </summary>
    List<RaffleRecord> _currentRecords = new List<RaffleRecord>();
    /// <summary>
    /// Card count of the current layout; GetCardRenderItem and AdjustGridSpacing branch on 9, 12,
    /// or anything else treated as 16.
    /// </summary>
    int ItemCnt = 12;
    ActKey m_actKey;
    CardBigPrizeData m_cardBigPrizeData = null;

    /// <summary>
    /// Cell width and height for each layout; the grid uses them when it positions the cards.
    /// </summary>
    private static readonly Vector2 Grid3X3 = new Vector2(145, 158);
    private static readonly Vector2 Grid3X4 = new Vector2(147, 121);
    private static readonly Vector2 Grid4X4 = new Vector2(109, 121);

    /// <summary>
    /// Values equal the tab indices, because TabChangeHandler casts m_tab.SelecedIndex straight to
    /// this enum; the tab order must stay in step with it.
    /// </summary>
    enum ERecord
    {
        PrizeNotice = 0,
        OtherBigPrize = 1,
        MyBigPrize = 2,
    }

    void Awake()
    {
        // The act key comes from the lucky activity panel's current selection; without that panel
        // it stays null and every notice handler ignores its message.
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<LuckyActivityPanel>(UIPath.LuckyActivityPanel);
        if (panel != null)
        {
            m_actKey = panel.GetSelectedActType();
        }
        if (m_actKey != null)
        {
            m_cardBigPrizeData = Singleton<CardBigPrizeRateTable>.instance.GetItem((int)m_actKey._actSubType);
        }

        EventDelegate.Set(rewardPoolBtn.onClick, OnRewardPoolBtn);
        EventDelegate.Set(shuffleBtn.onClick, OnShuffleBtn);
        // Each button handler returns early while doingAnimation is set, so no other panel opens
        // during a card animation.
        EventDelegate.Set(buyCardBtn.onClick, () =>
        {
            if (Singleton<LuckDrawCardProxy>.instance.doingAnimation)
            {
                return;
            }
            var raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
            if (raffleInfo != null)
            {
                // Opens the buy panel for the item that a draw costs.
                uint itemId = (uint)raffleInfo.itemCost.nItemID;
                Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(itemId);
            }
        });
        EventDelegate.Set(readmeBtn.onClick, () =>
        {
            if (Singleton<LuckDrawCardProxy>.instance.doingAnimation)
            {
                return;
            }
            Singleton<SystemProxy>.instance.ShowCommonRule("LuckDrawCard_rule");
        });
        EventDelegate.Set(changePrizeBtn.onClick, () =>
        {
            if (Singleton<LuckDrawCardProxy>.instance.doingAnimation)
            {
                return;
            }
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChangePrizePanel,new UIData<ActKey>(m_actKey));
        });
        // Every subscription made here is removed in OnDestroy; keep both lists in step when
        // adding a handler.
        Singleton<ItemProxy>.instance.ItemChangeHandler += UpdateNormalInfos;
        WeakAction.Add(Singleton<NewActivityProxy>.instance.OnActRaffleInfo, OnActRaffleInfo);
        WeakAction.Add(Singleton<NewActivityProxy>.instance.OnActRaffle, OnActRaffle);
        WeakAction.Add(Singleton<NewActivityProxy>.instance.OnACTRaffleRefreshNoti, OnACTRaffleRefreshNoti);
        WeakAction.Add(Singleton<NewActivityProxy>.instance.OnACTGetPrizeNoti, OnACTGetPrizeNoti);
    }

    private void Start()
    {
        // Record rows are filled on demand by OnInitializeItem; the panel opens on the notice tab.
        Records.onInitializeItem = OnInitializeItem;
        EventDelegate.Add(m_tab.OnToggleChange, TabChangeHandler);
        SetPage(ERecord.PrizeNotice);
    }

    private void InitCards(int count)
    {
        // Assigned before the early return because GetCardRenderItem and AdjustGridSpacing both
        // read it.
        ItemCnt = count;
        // Cards are built once; a second raffle info for the same act reuses the existing set.
        if (drawItemList.Count > 0)
        {
            AdjustGridSpacing();
            return;
        }
        for (int i = 0; i < ItemCnt; i++)
        {
            // Clones the prefab for the current count under renderRoot; a clone without a
            // DrawCardItem is shown but is neither tracked nor subscribed.
            GameObject item = NGUITools.AddChild(renderRoot, GetCardRenderItem());
            Utility.Show(item);
            DrawCardItem comp = item.GetComponent<DrawCardItem>();
            if (comp != null)
            {
                comp.SetActKey(m_actKey);
                // Each card reports its finished tween here, and that report moves the panel to
                // its next animation state.
                comp.OnTweenFinish += OnItemTweenFinish;
                drawItemList.Add(comp);
            }
        }
        AdjustGridSpacing();                    //调整间距
    }

    private void OnActRaffleInfo(RaffleInfo raffleInfo)
    {
        //活动id比较， 相同解析，不同返回; 暂定开服时间为id
        if (raffleInfo == null || m_actKey == null || !m_actKey.isEquals(NewActType.NewActType_Raffle, raffleInfo.actSubType, raffleInfo.startTime))
        {
            return;
        }
        if (raffleInfo != null)
        {
            // The act subtype fixes the card count; any other subtype builds no cards but still
            // refreshes the notice and the cost.
            if (raffleInfo.actSubType == RALSAVO.ActSubType.enmActSubType_RaffleCard_9)
            {
                InitCards(9);
            }
            else if (raffleInfo.actSubType == RALSAVO.ActSubType.enmActSubType_RaffleCard_12)
            {
                InitCards(12);
            }
            else if (raffleInfo.actSubType == RALSAVO.ActSubType.enmActSubType_RaffleCard_16)
            {
                InitCards(16);
            }
            RefreshRaffleCount((int)raffleInfo.actSubType);
        }
        //刷新 剩余、花费
        UpdateNormalInfos();

        // Starts the show for the current round; if an animation is already running, the call is
        // refused with a message.
        ChangeAnimateState(AnimateState.Demostrate);
    }

    private void OnActRaffle(RaffleResult raffleResult)
    {
        if (raffleResult == null || m_actKey == null || !m_actKey.isEquals(NewActType.NewActType_Raffle, raffleResult.actSubType, raffleResult.startTime))
        {
            return;
        }
        // Set before OnPanelDataChange so the result takes the flop branch instead of redrawing at
        // once.
        Singleton<LuckDrawCardProxy>.instance.waitffFlopEffect = true;
        OnPanelDataChange(raffleResult.rafflePrize);
        RefreshRaffleCount((int)raffleResult.actSubType);
    }


    private void OnACTRaffleRefreshNoti(RaffleRefreshResult raffleRefreshResult)
    {
        if (raffleRefreshResult == null || m_actKey == null || !m_actKey.isEquals(NewActType.NewActType_Raffle, raffleRefreshResult.actSubType, raffleRefreshResult.startTime))
        {
            return;
        }
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return;
        }
        SetCost(raffleInfo.itemCost.nItemID, raffleInfo.itemCost.nQuantity);
        ChangeAnimateState(AnimateState.Demostrate);
        RefreshRaffleCount((int)raffleInfo.actSubType);
    }

    private void OnACTGetPrizeNoti(PrizeNotiResult prizeNotiResult)
    {
        if (prizeNotiResult == null || m_actKey == null || !m_actKey.isEquals(prizeNotiResult.actType, prizeNotiResult.actSubType, prizeNotiResult.startTime))
        {
            return;
        }

        // Rebuilds a tab only if that tab is open: tab 2 for the player's own prize, tab 1 for
        // prizes won by others.
        bool bSelfData = SingletonMonoBehaviour<RoleManager>.instance.RoleId == prizeNotiResult.roleID;
        if (bSelfData)
        {
            if (m_tab.SelecedIndex == 2) SetPage(ERecord.MyBigPrize);
        }
        else
        {
            if (m_tab.SelecedIndex == 1) SetPage(ERecord.OtherBigPrize);
        }
    }

    void OnRewardPoolBtn()  
    {
        if (Singleton<LuckDrawCardProxy>.instance.doingAnimation)
        {
            return;
        }
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return;
        }
        List<RafflePrize> prizeList = raffleInfo.prizeList;
        List<ItemBase> itemLists = new List<ItemBase>();

        // The pool lists only prizes that are not yet received and have a nonzero item id; for
        // example, 12 prizes with 5 received give 7 entries.
        foreach (RafflePrize item in prizeList)
        {
            if (item.received != 0)
            {
                continue;
            }
            if (item.itemID == 0)
            {
                continue;
            }
            ItemBase tempItem = new ItemBase();
            RafflePrize temp = item;
            tempItem.nItemID = temp.itemID;
            tempItem.nQuantity = (uint)temp.quantity;
            itemLists.Add(tempItem);
        }

        if (itemLists.Count == 0)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(LanguageManager.Get("CardItemLabel_1"));
            return;
        }
        // The preview is filled in the load callback because the panel is created asynchronously.
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.LuckRewardViewPanel, go =>
        {
            RewardPreview rewardPreview = SingletonBehaviour<UIManager>.instance.GetPanelComp<RewardPreview>(UIPath.LuckRewardViewPanel);
            rewardPreview.InitView(itemLists, string.Empty);
        });
    }

    void OnShuffleBtn()
    {
        if (Singleton<LuckDrawCardProxy>.instance.doingAnimation)
        {
            return;
        }

        // While some cards are still closed, a reset tips panel opens; only a fully flipped round
        // asks for a plain confirmation.
        if (!IsRankOver())
        {
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.HappyActResetTips, new UIData<ActKey>(m_actKey));
        }
        else
        {
            string content = Singleton < StringTableReader>.instance.GetItem("ResetConfirm");
            Singleton<MessageBoxManager>.instance.ShowMessageBox(content, RaffleCallBack, MessageBoxManager.Style.OKAndCancle, true);
        }
    }

    void RaffleCallBack(MessageBoxManager.Result value)
    {
        if (value == MessageBoxManager.Result.OK)
        {
            // Sends the reset request for this act's subtype and start time as a coroutine;
            // OnACTRaffleRefreshNoti handles a matching refresh notice and redraws.
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(SingletonMonoBehaviour<ServerMsgManager>.instance.ReqACTRaffleRefresh(SingletonMonoBehaviour<RoleManager>.instance.RoleId, (int)m_actKey._actSubType, m_actKey._startTime));
        }
    }

    void OnChangePrize()
    {
    }

    public void ChangeAnimateState(AnimateState state)
    {
        if (Singleton<LuckDrawCardProxy>.instance.doingAnimation)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage("动画中！");
            return;
        }

        // The flag is set before the switch, so each path must clear it later; otherwise every
        // later state change and guarded button stays blocked.
        Singleton<LuckDrawCardProxy>.instance.doingAnimation = true;
        switch (state)
        {
            case AnimateState.Demostrate:
                CheckDemostrateState();
                break;
            case AnimateState.Shuffle:
                ShuffleShow();
                break;
        }
    }

    private void CheckDemostrateState()
    {
        // A round counts as new when no prize is received yet, which includes an empty prize list.
        bool demoShow = IsNewRank();
        if (demoShow)
        {
            DemostrateShow();
        }
        else
        {
            NormalShow();
        }
    }

    private void DemostrateShow()
    {
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return;
        }
        List<RafflePrize> prizeList = raffleInfo.prizeList;
        if (prizeList == null)
        {
            return;
        }
        for (int i = 0; i < drawItemList.Count; i++)
        {
            if (i < prizeList.Count)
            {
                DrawCardItem item = drawItemList[i];
                // Column in a four-wide count, passed to the card with its index; for example,
                // card 6 gets column 2.
                int column = i % 4; 
                ItemBase itemBase = new ItemBase();
                RafflePrize temp = prizeList[i];
                itemBase.nItemID = temp.itemID;
                itemBase.nQuantity = (uint)temp.quantity;
                DrawCardData data = new DrawCardData();
                data.itemBase = itemBase;
                // Any nonzero received value marks the prize as taken.
                data.prizeReceived = !(prizeList[i].received == 0);
                data.pos = i;
                item.DemostrateShow(data, i, column);
            }
            else
            {
                // Cards beyond the prize list are hidden; for example, 12 cards with 9 prizes hide
                // cards 9 to 11.
                Utility.Hide(drawItemList[i].gameObject);
            }
        }
        // When no card is shown, no tween will report back, so the lock is released here.
        if (GetLastShownIndex() < 0)
        {
            Singleton<LuckDrawCardProxy>.instance.doingAnimation = false;
        }
    }

    /// <summary>
    /// Returns min(card count, prize count) − 1; for example, 12 cards and 9 prizes give 8, and an
    /// empty list gives −1. OnItemTweenFinish acts only on this card's tween.
    /// </summary>
    private int GetLastShownIndex()
    {
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        int shown = drawItemList.Count;
        if (raffleInfo != null && raffleInfo.prizeList != null && raffleInfo.prizeList.Count < shown)
        {
            shown = raffleInfo.prizeList.Count;
        }
        return shown - 1;
    }

    private void NormalShow()
    {
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return;
        }
        List<RafflePrize> prizeList = raffleInfo.prizeList;
        if (prizeList == null)
        {
            return;
        }
        for (int i = 0; i < drawItemList.Count; i++)
        {
			if (i < prizeList.Count) {
				DrawCardData data = new DrawCardData ();
				data.pos = i;
				DrawCardItem item = drawItemList [i];
				// Card i shows the prize with id i+1 only after that prize is received; otherwise
				// the card gets no item and prizeReceived is false.
				RafflePrize rafflePrize = GetRafflePrize (i);
				if (rafflePrize == null) {
					data.prizeReceived = false;
				} else {
					ItemBase itemBase = new ItemBase ();
					itemBase.nItemID = rafflePrize.itemID;
					itemBase.nQuantity = (uint)rafflePrize.quantity;
					data.itemBase = itemBase;
					data.prizeReceived = true;
				}
				item.NormalShow (data);
			} else {
				Utility.Hide(drawItemList[i].gameObject);
			}
        }
        // The normal show waits for no tween, so the lock is released at once.
        Singleton<LuckDrawCardProxy>.instance.doingAnimation = false;
    }


    /// <summary>
    /// Starts the shuffle on every card, hidden ones included; the lock is released only when the
    /// last shown card's shuffle tween finishes.
    /// </summary>
    private void ShuffleShow()
    {
        for (int i = 0; i < drawItemList.Count; i++)
        {
            DrawCardItem item = drawItemList[i];
            item.ShuffleShow();
        }
    }

    /// <summary>
    /// Stops each card's shuffle and leaves the doingAnimation flag unchanged.
    /// </summary>
    public void ShuffleShowStop()
    {
        for (int i = 0; i < drawItemList.Count; i++)
        {
            DrawCardItem item = drawItemList[i];
            item.StopShuffleShow();
        }
    }

    //延迟开始下一轮表演
    private void DelayShuffleAnimation()
    {
        // Cleared first because ChangeAnimateState refuses to start while the flag is set.
        Singleton<LuckDrawCardProxy>.instance.doingAnimation = false;
        ChangeAnimateState(AnimateState.Shuffle);
    }

    private void OnItemTweenFinish(int index, AnimateState animateState)
    {
        if(index == GetLastShownIndex())
        {
            if(animateState == AnimateState.Demostrate)
            {
                // Called by method name; OnDisable cancels it with the same string, so renaming
                // the method means changing both strings.
                Invoke("DelayShuffleAnimation", 3f);
            }
            else if(animateState == AnimateState.Shuffle)
            {
                Singleton<LuckDrawCardProxy>.instance.doingAnimation = false;
            }
        }
    }

    /// <summary>
    /// The first call plays the flop for the drawn item and starts waitFlopEffect. When that
    /// coroutine calls back with the flag cleared, the else branch redraws through the Demostrate
    /// state.
    /// </summary>
    private void OnPanelDataChange(RafflePrize rafflePrize)
    {
        if (rafflePrize == null)
        {
            return;
        }
        //飞入动画，时间略长一点
        if (Singleton<LuckDrawCardProxy>.instance.waitffFlopEffect)
        {
            ItemBase itemBase = new ItemBase();
            itemBase.nItemID = rafflePrize.itemID;
            itemBase.nQuantity = (uint)rafflePrize.quantity;
            drawCardFlopItem.StartFlop(itemBase);
            StartCoroutine(waitFlopEffect(rafflePrize));
        }
        else
        {
            ChangeAnimateState(AnimateState.Demostrate);
        }

    }

    //延迟执行下一个表演动画
    IEnumerator waitFlopEffect(RafflePrize newInfo)
    {
        //等待动画播放结束
        while (Singleton<LuckDrawCardProxy>.instance.waitffFlopEffect)
        {
            // Checks once per frame while waitffFlopEffect stays set.
            yield return null;
        }
        // Waits one more frame before the redraw.
        yield return null;
        OnPanelDataChange(newInfo);
    }

    private void UpdateNormalInfos()
    {
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return;
        }
        // Also runs on every item change, so the owned count shown beside the cost stays current.
        SetCost(raffleInfo.itemCost.nItemID, raffleInfo.itemCost.nQuantity);
    }

    void OnDisable()
    {
        // Cancels a pending delayed shuffle and the flop wait, then releases the lock, so a panel
        // hidden during an animation does not leave the guarded buttons blocked.
        CancelInvoke("DelayShuffleAnimation");
        StopAllCoroutines();
        Singleton<LuckDrawCardProxy>.instance.doingAnimation = false;
    }

    void OnDestroy()
    {
        WeakAction.Remove(Singleton<NewActivityProxy>.instance.OnActRaffleInfo, OnActRaffleInfo);
        WeakAction.Remove(Singleton<NewActivityProxy>.instance.OnActRaffle, OnActRaffle);
        WeakAction.Remove(Singleton<NewActivityProxy>.instance.OnACTRaffleRefreshNoti, OnACTRaffleRefreshNoti);
        WeakAction.Remove(Singleton<NewActivityProxy>.instance.OnACTGetPrizeNoti, OnACTGetPrizeNoti);
        for (int i = 0, max = drawItemList.Count; i < max; i++)
        {
            drawItemList[i].OnTweenFinish -= OnItemTweenFinish;
        }
        Singleton<ItemProxy>.instance.ItemChangeHandler -= UpdateNormalInfos;
        Singleton<LuckDrawCardProxy>.instance.doingAnimation = false;
        // Resets both flags, which live on the proxy singleton and outlive this panel.
        Singleton<LuckDrawCardProxy>.instance.waitffFlopEffect = false;
    }

    GameObject GetCardRenderItem()
    {
        GameObject item = null;
        // Any count other than 9 or 12 uses the 16 card prefab.
        if (ItemCnt == 9)
        {
            item = itemRender_x9;
        }
        else if (ItemCnt == 12)
        {
            item = itemRender_x12;
        }
        else
        {//16
            item = itemRender_x16;
        }
        return item;
    }

    //根据卡牌数量调整行列及间距
    public void AdjustGridSpacing()
    {
        UIGrid grid = renderRoot.GetComponent<UIGrid>();
        if (grid == null)
        {
            return;
        }

        //重要 此处设置为 3X3 3X4 4X4三种形式
        if (ItemCnt == 9)
        {
            grid.cellWidth = Grid3X3.x;
            grid.cellHeight = Grid3X3.y;
            // Three cards per line: 9 cards make 3 lines and 12 cards make 4.
            grid.maxPerLine = 3;
        }
        else if (ItemCnt == 12)
        {
            grid.cellWidth = Grid3X4.x;
            grid.cellHeight = Grid3X4.y;
            grid.maxPerLine = 3;
        }
        else
        {//16
            grid.cellWidth = Grid4X4.x;
            grid.cellHeight = Grid4X4.y;
            grid.maxPerLine = 4;
        }
        // Lays out the existing children again with the new cell size.
        grid.Reposition();
    }

    /// <summary>
    /// 确保生成新的一轮
    /// </summary>
    bool IsNewRank()
    {
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return false;
        }
        List<RafflePrize> prizeList = raffleInfo.prizeList;
        if (prizeList == null)
        {
            return false;
        }
        // Any received prize means the round has started; an empty list falls through and returns
        // true.
        for (int i = 0; i < prizeList.Count; i++)
        {
            if (prizeList[i].received != 0)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 判断是否已经全部翻开
    /// </summary>
    /// <returns></returns>
    bool IsRankOver()
    {
        if (m_actKey == null)
        {
            return false;
        }
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return false;
        }
        List<RafflePrize> prizeList = raffleInfo.prizeList;
        if (prizeList == null)
        {
            return false;
        }
        int count = 0;
        for (int i = 0; i < prizeList.Count; i++)
        {
            //有一个未开，继续
            if (prizeList[i].received == 0)
            {
                count++;
            }
        }
        // True only when every prize is received; a missing key, info or list gives false.
        return count == 0;
    }

    //获取已翻开的道具
    RafflePrize GetRafflePrize(int index)
    {
        //根据ID 查找对应的道具
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return null;
        }
        List<RafflePrize> prizeList = raffleInfo.prizeList;
        if (prizeList == null || prizeList.Count == 0)
        {
            return null;
        }
        // Card indices start at 0 and prize ids start at 1, so card 0 maps to id 1; the match is
        // by id, not by list position.
        int rafflePrizeId = index + 1;

        for (int i = 0; i < prizeList.Count; i++)
        {
            if (prizeList[i].id == rafflePrizeId && prizeList[i].received != 0)
            {
                return prizeList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 获取开启次数
    /// </summary>
    /// <returns></returns>
    int GetOpenRaffleCount()
    {
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return 0;
        }
        int count = 0;
        List<RafflePrize> prizeList = raffleInfo.prizeList;
        for (int i = 0; i < prizeList.Count; i++)
        {
            if (prizeList[i].received != 0)
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// 初始化记录条目
    /// </summary>
    private void OnInitializeItem(GameObject go, int realIndex, int rowIndex)
    {
        UILabel label = go.GetComponent<UILabel>();
        if (label == null)
        {
            return;
        }
        
        if(_currentRecords == null)
        {
            return;
        }
        if (realIndex < _currentRecords.Count)
        {
            RaffleRecord record = _currentRecords[realIndex];
            // Cleared first so a reused row never keeps an earlier record's text, even when the
            // record holds no prize.
            label.text =string.Empty;
            if (record.prizeList.Count >= 1)
            {
                // Only the first prize of a record is shown.
                uint itemId = (uint)record.prizeList[0].nItemID;
                uint count = (uint)record.prizeList[0].nQuantity;
                ItemData itemdata = Singleton<ItemReader>.instance.GetItem(itemId);
                if(itemdata != null)
                {
                    string itemName = StoreProxy.GetItemName(itemdata);
                    string timeDesc = ItemProxy.GetTimeDesc((int)itemId, count);
                    if (m_bSelfRecord)
                    {
                        string itemContext = string.Format(Singleton<StringTableReader>.instance.GetItem("CardSelfBigPrizeMsg"), itemName, timeDesc);
                        label.text = itemContext;
                    }
                    else
                    {
                        // Rows for other players put the role name before the item name and append
                        // the time text in brackets.
                        string msg = string.Format(Singleton<StringTableReader>.instance.GetItem("turntable_big_reward_self"), record.roleName, itemName);
                        msg += "(" + timeDesc + ")";
                        label.text = msg;
                    }
                }
                else
                {
                    label.text = "  抽到的物品不存在，ItemID:" + itemId;
                }
            }
        }

    }

    /// <summary>
    /// 设置消耗信息
    /// </summary>
    /// <param name="itemID"></param>
    /// <param name="nQuantity"></param>
    private void SetCost(int itemID, uint nQuantity)
    {
        ItemBase itemBase = new ItemBase();
        itemBase.nItemID = itemID;
        baseItemBox.setData(itemBase, true);
        // costNumLabel shows the cost quantity; itemNumLabel shows how many of that item the
        // player owns.
        costNumLabel.text = nQuantity.ToString();
        itemNumLabel.text = Singleton<ItemProxy>.instance.GetItemCountByItemID(itemID,0).ToString();
    }

    private void TabChangeHandler()
    {
        SetPage((ERecord)m_tab.SelecedIndex);
    }
    /// <summary>
    /// 设置记录页
    /// </summary>
    /// <param name="index"></param>
    void SetPage(ERecord index)
    {
        if (index == ERecord.PrizeNotice)
        {
            // The notice tab shows an empty list.
            Records.ResetContent(0, true, false);
        }
        else if (index == ERecord.OtherBigPrize || index == ERecord.MyBigPrize)
        {
            // Rebuilt from the raffle info on every call, so a new prize notice only needs to call
            // this again.
            _currentRecords.Clear();
            RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
            if (raffleInfo == null)
            {
                Records.ResetContent(0, true, false);
                return;
            }
            if (index == ERecord.OtherBigPrize)
            {
                m_bSelfRecord = false;
                if (raffleInfo.othersRecord != null)
                {
                    _currentRecords.AddRange(raffleInfo.othersRecord);
                }
            }
            else if (index == ERecord.MyBigPrize)
            {
                m_bSelfRecord = true;
                if (raffleInfo.myRecord != null)
                {
                    _currentRecords.AddRange(raffleInfo.myRecord);
                }
            }
            Records.ResetContent(_currentRecords.Count, true, false);
            Records.barValue = 1;
        }
    
    }

    /// <summary>
    /// 开启的永久数量
    /// </summary>
    /// <returns></returns>
    int GetOpenedForeverCount()
    {
        // Counts received prizes whose item and quantity ItemProxy.IsTimeForever reports as
        // permanent.
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null || raffleInfo.prizeList == null)
        {
            return 0;
        }

        int count = 0;
        for (int i = 0; i < raffleInfo.prizeList.Count; i++)
        {
            RafflePrize prize = raffleInfo.prizeList[i];
            if(prize.received == 0)
            {
                continue;
            }
            if(ItemProxy.IsTimeForever((uint)prize.itemID, prize.quantity))
            {
                count++;
            }
        }
        return count;
    }


    private void RefreshRaffleCount(int subType)
    {
        if (IsRankOver())
        {
            noticeMsg.text = Singleton<StringTableReader>.instance.GetItem("CardGameOverMsg");
        }
        else
        {
            CardBigPrizeData temData = Singleton<CardBigPrizeRateTable>.instance.GetItem(subType);
            if (temData != null)
            {
                List<int> countList = temData.bigPrizeRate;
                if (countList.Count == 0)
                {
                    // An empty rate list shows the tip text as it is, with no count filled in.
                    noticeMsg.text = temData.strTips;
                }
                else
                {
                    noticeMsg.text = Singleton<StringTableReader>.instance.GetItem("CardGoodLucky");
                    int openCount = GetOpenRaffleCount();
                    // Each value is used both as an open count and, through IsGridOpened, as a
                    // 1-based card position. The first value above the open count whose card is
                    // still closed sets the tip. For example, [5, 9] with 3 opens and card 5
                    // closed gives 2; with card 5 open it gives 9 − 3 = 6. If no value fits, the
                    // good-luck text stays.
                    for (int i = 0; i < countList.Count; i++)
                    {
                        if (openCount < countList[i])
                        {
                            if (IsGridOpened(countList[i]))
                            {
                                continue;
                            }
                            noticeMsg.text = string.Format(temData.strTips, countList[i] - openCount);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Takes a 1-based position and checks list index pos−1, going by list order rather than by id;
    /// a position past the list end counts as closed.
    /// </summary>
    bool IsGridOpened( int pos)
    {
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return false;
        }
        List<RafflePrize> prizeList = raffleInfo.prizeList;
        if (pos > prizeList.Count)
        {
            return false;
        }
        if (prizeList[pos -1].received != 0)
        {
            return true;
        }
        return false;
    }
}
