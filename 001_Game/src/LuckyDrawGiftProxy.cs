/*
 * Runs the raffle (lucky draw) screens. It routes draw purchases from several panels to ActProxy,
 * opens a gift panel, and when ActProxy reports a raffle update it shows the won items and
 * refreshes the draw panels. RefreshPage copies six SpecialActInfo entries into price fields, a
 * six-slot list and luck-bar values. initView, ShowPanel, RandReChange, GetLuckIntegral and
 * GetRaffInfo read those copies later, so RegisterEvent, which calls RefreshPage, should run
 * first. initdata groups reward-table rows into ListReward by tier and category for
 * ShowLuckyReward. Update, throttled to about once a second, also drives the online-time countdown
 * menus that SetActTime prepares.
 */
using RALSAVO;
using sdolib;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// A singleton component. Panels reach it through its instance and call its public methods, and it
/// pushes data back into whichever draw panels are currently open.
/// </summary>
public class LuckyDrawGiftProxy : SingletonMonoBehaviour<LuckyDrawGiftProxy>
{
    // 道具列表
    public List<ItemBase> m_prizeList;

    private bool update = true;
    /// <summary>
    /// Six slots written by RefreshPage: [0] CoinRaffle_1 free times, [1] CoinRaffle_1 next
    /// cooldown time, [2] AdvancedRaffle_1 free times, [3] AdvancedRaffle_1 next cooldown time, [4]
    /// CoinRaffle_1 draws left to the big prize, [5] CoinRaffle_10 free times. It is left empty
    /// when any raffle entry is missing.
    /// </summary>
    public List<int> list = new List<int>();

    public ActValueInfo valueInfo;
    /// <summary>
    /// Set by initView and read by RefreshPage, so RefreshPage only updates the main draw panel
    /// after initView has found it.
    /// </summary>
    private LuckyDrawMng panel;
    public ActivityVo m_activty;

    private List<LuckyItemID> luckTabel;
    private List<LuckyItemID> luckTabelMaterial;
    /// <summary>
    /// Reward lists keyed by (type, index), rebuilt by initdata each time ShowLuckyReward runs.
    /// </summary>
    public Dictionary<Rewardkey, List<ItemData>> ListReward;

    /// <summary>
    /// Items from rows with High equal to 9 that are inside their time window, rebuilt on each
    /// RegisterEvent call.
    /// </summary>
    public List<ItemData> hignluckTabel;
    public LuckRewardView LuckyReward;
    /// <summary>
    /// Set once the gift panel has loaded in ShowGiftPanel. RandRaffleCallBack only plays a result
    /// animation while this is non-null.
    /// </summary>
    private LuckyDrawGift panelGift;
    /// <summary>
    /// Draw prices, copied from each SpecialActInfo's itemsToUse by RefreshPage. They stay 0 until
    /// that method has succeeded once.
    /// </summary>
    public int CoinRaffle_1;
    public int CoinRaffle_10;
    public int AdvancedRaffle_1;
    public int AdvancedRaffle_10;
    public int GoodRaffle_1;
    public int GoodRaffle_10;


    /// <summary>
    /// Luck-bar fill values, computed as luckyScore / luckyScoreLimit in float, for example 30 /
    /// 100 gives 0.3. A limit of 0 yields Infinity or NaN, not an exception.
    /// </summary>
    public float m_GoodRaffleBar;
    public float m_AdvancedRaffleBar;

    /// <summary>
    /// Read in GetRaffInfo as 10 - GoodRaffleNum % 10, which gives a value from 1 to 10.
    /// </summary>
    public int GoodRaffleNum; // 极品

    public string m_GoodRaffleBarLbl = string.Empty;
    public string m_AdvancedRaffleBarLbl = string.Empty;

    /// <summary>
    /// StateTime is the server time when SetActTime was last called. ReceiveTime is the server time
    /// at which the online countdown reaches zero.
    /// </summary>
    private int StateTime;
    private int ReceiveTime;

    /// <summary>
    /// Copies of the ActProxy entries, taken by RefreshPage. GetLuckIntegral reads these rather
    /// than ActProxy, so they must be filled first.
    /// </summary>
    SpecialActInfo enmSpecialActType_CoinRaffle_1;
    SpecialActInfo enmSpecialActType_CoinRaffle_10;
    SpecialActInfo enmSpecialActType_AdvancedRaffle_1;
    SpecialActInfo enmSpecialActType_AdvancedRaffle_10;
    SpecialActInfo enmSpecialActType_GoodRaffle_1;
    SpecialActInfo enmSpecialActType_GoodRaffle_10;

    /// <summary>
    /// Time.time of the last throttled tick in Update. It starts at 0, so the first tick runs once
    /// the game has been running for over a second.
    /// </summary>
    private float lastUpdateTime;

	/// <summary>
	/// Reused on every tick. UpdateActTime compares its current effectIndex and tips so the
	/// "finished" state is pushed only once.
	/// </summary>
	WorldMapManager.BtnMessage m_BtnMessage = new WorldMapManager.BtnMessage();

	public LuckyDrawGiftProxy()
    {
        luckTabel = new List<LuckyItemID>();
        ListReward = new Dictionary<Rewardkey, List<ItemData>>();
        hignluckTabel = new List<ItemData>();
    }

    /// <summary>
    /// Each handler is removed before it is added. Removing a delegate that is not subscribed does
    /// nothing, so calling this repeatedly still leaves exactly one subscription per event.
    /// </summary>
    public void RegisterEvent()
    {
        LuckRewardView.Action_SelectLuckTab -= ShowLuckyReward;
        LuckRewardView.Action_SelectLuckTab += ShowLuckyReward;

        // Purchase requests from all three draw panels end up in RandReChange.
        LuckyDrawMng.Action_LuckyBuy -= RandReChange;
        GodRaffleMng.Action_LuckyBuy -= RandReChange;
        RewardView.Action_LuckyBuy -= RandReChange;
        LuckyDrawMng.Action_LuckyBuy += RandReChange;
        GodRaffleMng.Action_LuckyBuy += RandReChange;
        RewardView.Action_LuckyBuy += RandReChange;

        ActProxy.instance.activeUpdateRaff -= RandRaffleCallBack;
        ActProxy.instance.activeUpdateRaff += RandRaffleCallBack;

        // The raffle menu entry is removed in both branches. Only the flag passed to SetRaffShow
        // differs: false when the CoinRaffle_1 entry is null or Invalid.
        if ((ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_CoinRaffle_1] == null) ||
            (ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_CoinRaffle_1].ifOpen == StateType.Invalid))
        {
            WorldMapManager.instance.RemoveMenu(WorldMapManager.MenuType.Raffle);
            ActProxy.instance.SetRaffShow(false);
        }
        else
        {
            ActProxy.instance.SetRaffShow(true);
            WorldMapManager.instance.RemoveMenu(WorldMapManager.MenuType.Raffle);
        }

        // Refreshes the cached prices and list before the high-prize table is rebuilt, so the
        // panels see current values.
        RefreshPage(); 
        hignluckTabel.Clear();
        //抽奖大奖
        foreach (LuckyItemID item in LuckRewardViewMaterialTable.instance.datas)
        {
            if (item.High == 9)
            {
                // 活动时间之外的不显示
                if (item.endTime <= TimeManager.instance.GetServerSeconds() || item.startTime >= TimeManager.instance.GetServerSeconds())
                    continue;

                ItemData data = ItemReader.instance.GetItem(item.itemID);
                hignluckTabel.Add(data);
            }
        }

    }

    public List<ItemData> GetHighTabel()
    {
        return hignluckTabel;
    }


  
    /// <summary>
    /// With useCard &gt; 0 the draw is requested at once. Otherwise a price is picked by raffle
    /// type and the same three steps are passed to StoreProxy.CheckEnoughAsset_AndAction as a
    /// callback. The steps are: send SpecialActionReq, leave the RaffTenCion guide, open the gift
    /// panel.
    /// </summary>
    private void RandReChange(SpecialActType type, int useCard)
    {

        if (useCard > 0)
        {
            CoroutineProvider.instance.StartCoroutine(
      ActProxy.instance.SpecialActionReq(type, useCard, 0));

            if (GuideProxy.instance.curType == GuideType.RaffTenCion)
            {
                GuideProxy.instance.ExitGuide();
            }

            ShowGiftPanel(type, useCard);
        }
        else
        {
            Dictionary<AssetType, int> price = new Dictionary<AssetType, int> { };

            if (type == SpecialActType.enmSpecialActType_AdvancedRaffle_1)
                price.Add(AssetType.Gold, list[3] - TimeManager.instance.GetServerSeconds() > 0 ? AdvancedRaffle_1 : 0);
            else if (type == SpecialActType.enmSpecialActType_AdvancedRaffle_10)
                price.Add(AssetType.Gold, AdvancedRaffle_10);
            else if (type == SpecialActType.enmSpecialActType_GoodRaffle_1)
                price.Add(AssetType.Psychic, GoodRaffle_1);
            else if (type == SpecialActType.enmSpecialActType_GoodRaffle_10)
                price.Add(AssetType.Psychic, GoodRaffle_10);
            else
                price.Add(AssetType.Gold, 0);

            // The callback repeats the steps of the useCard branch. Whether and when it runs is
            // decided by StoreProxy.
            if (StoreProxy.CheckEnoughAsset_AndAction(price, () =>
            {
                CoroutineProvider.instance.StartCoroutine(
           ActProxy.instance.SpecialActionReq(type, useCard, 0));

                if (GuideProxy.instance.curType == GuideType.RaffTenCion)
                {
                    GuideProxy.instance.ExitGuide();
                }

                ShowGiftPanel(type, useCard);
            }) == false)
            {

                return;
            }
        }
        
    }

    /// <summary>
    /// Opens the gift panel only when ActProxy holds at least one special-activity entry. panelGift
    /// is set inside the async callback, so it stays null until loading completes.
    /// </summary>
    private void ShowGiftPanel(SpecialActType type, int useCard)
    {
        if (ActProxy.instance.m_SpecialInfo.Count > 0)
            UIManager.instance.AddPanelAsync(UIPath.LuckyDrawGift_prefabName, go =>
            {
                panelGift = UIManager.instance.GetPanelComp<LuckyDrawGift>(UIPath.LuckyDrawGift_prefabName);
                panelGift.Init(type);

            });
    }

    /// <summary>
    /// Handles ActProxy's raffle update. For the six raffle types it plays the gift panel and
    /// starts the reward view coroutine with the items parsed from the server's itemsToGet, plus
    /// the subset RewardGiftHigh selects. Coin and advanced draws pass 1.3, good draws pass 2.8.
    /// RefreshPage and initView run for every type, including non-raffle ones.
    /// </summary>
    private void RandRaffleCallBack(RALSAVO.SpecialActType type)
    {
        if (type == SpecialActType.enmSpecialActType_CoinRaffle_1
        || type == SpecialActType.enmSpecialActType_CoinRaffle_10
        || type == SpecialActType.enmSpecialActType_AdvancedRaffle_1
        || type == SpecialActType.enmSpecialActType_AdvancedRaffle_10
        || type == SpecialActType.enmSpecialActType_GoodRaffle_1
        || type == SpecialActType.enmSpecialActType_GoodRaffle_10
        )
        {
            // Without a loaded gift panel no reward view is started. The page refresh below still
            // happens.
            if (panelGift != null)
            {

                panelGift.SetGiftPlay();
                SpecialActInfo info;

                List<ItemBase> items;
                if (type == SpecialActType.enmSpecialActType_CoinRaffle_1)
                {
                    info = ActProxy.instance.GetSpecialActInfo(SpecialActType.enmSpecialActType_CoinRaffle_1);
                    items = ItemBase.ParseItemList(info.itemsToGet);
                    CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardRaffView(items
                        , 1.3f
                        , SetOnClick
                        ,RewardGiftHigh(items)
                        ,SpecialActType.enmSpecialActType_CoinRaffle_1
                        ));

                }
                else if (type == SpecialActType.enmSpecialActType_CoinRaffle_10)
                {
                    info = ActProxy.instance.GetSpecialActInfo(SpecialActType.enmSpecialActType_CoinRaffle_10);
                    items = ItemBase.ParseItemList(info.itemsToGet);
                    CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardRaffView(items
                        , 1.3f
                        , SetOnClick
                        , RewardGiftHigh(items)
                        , SpecialActType.enmSpecialActType_CoinRaffle_10
                        ));
                }
                else if (type == SpecialActType.enmSpecialActType_AdvancedRaffle_1)
                {
                    info = ActProxy.instance.GetSpecialActInfo(SpecialActType.enmSpecialActType_AdvancedRaffle_1);
                    items = ItemBase.ParseItemList(info.itemsToGet);
                    CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardRaffView(items
                        , 1.3f
                        , SetOnClick
                        , RewardGiftHigh(items)
                        , SpecialActType.enmSpecialActType_AdvancedRaffle_1
                        ));
                }
                else if (type == SpecialActType.enmSpecialActType_AdvancedRaffle_10)
                {
                    info = ActProxy.instance.GetSpecialActInfo(SpecialActType.enmSpecialActType_AdvancedRaffle_10);
                    items = ItemBase.ParseItemList(info.itemsToGet);
                    CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardRaffView(items
                        , 1.3f
                        , SetOnClick
                        , RewardGiftHigh(items)
                        , SpecialActType.enmSpecialActType_AdvancedRaffle_10
                        ));
                }
                else if (type == SpecialActType.enmSpecialActType_GoodRaffle_1)
                {
                    info = ActProxy.instance.GetSpecialActInfo(SpecialActType.enmSpecialActType_GoodRaffle_1);
                    items = ItemBase.ParseItemList(info.itemsToGet);
                    CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardRaffView(items
                        , 2.8f
                        , SetOnClick
                        , RewardGiftHigh(items)
                        , SpecialActType.enmSpecialActType_GoodRaffle_1
                        ));
                }
                else if (type == SpecialActType.enmSpecialActType_GoodRaffle_10)
                {
                    info = ActProxy.instance.GetSpecialActInfo(SpecialActType.enmSpecialActType_GoodRaffle_10);
                    items = ItemBase.ParseItemList(info.itemsToGet);
                    CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardRaffView(items, 
                        2.8f, 
                        SetOnClick
                        , RewardGiftHigh(items)
                        , SpecialActType.enmSpecialActType_GoodRaffle_10
                        ));
                }

          
 
            }
        }

        RefreshPage();
        initView();
    }

    /// <summary>
    /// Pushes current prices to a draw panel. If the main LuckyDrawMng panel is found it returns at
    /// once, so the high panel below is only initialised when the main panel is absent. The
    /// activity panel's embedded manager is tried in between.
    /// </summary>
    public void initView()
    {
        panel = UIManager.instance.GetPanelComp<LuckyDrawMng>(UIPath.LuckyDrawMng_prefabName);
        if (panel != null)
        {
            panel.InitView(CoinRaffle_1, CoinRaffle_10, AdvancedRaffle_1, AdvancedRaffle_10, GoodRaffle_1, GoodRaffle_10);
            return;
        }
        else
        {
            LuckyDrawMng mng = GetLuckyActivityPanel();
            if (mng != null)
            {
                mng.InitView(CoinRaffle_1, CoinRaffle_10, AdvancedRaffle_1, AdvancedRaffle_10, GoodRaffle_1, GoodRaffle_10);
             
            }
        }

        panel = UIManager.instance.GetPanelComp<LuckyDrawMng>(UIPath.LuckyDrawHighMng);
        if (panel != null)
        {
            panel.InitView(CoinRaffle_1, CoinRaffle_10, AdvancedRaffle_1, AdvancedRaffle_10, GoodRaffle_1, GoodRaffle_10);
        }
        
    }
	



    /// <summary>
    /// Returns the items whose ItemData has use mode Time and whose quantity equals int.MaxValue
    /// (2147483647). Items with no ItemData are skipped, so an unknown id never reaches the
    /// high-prize list.
    /// </summary>
    private List<ItemBase> RewardGiftHigh(List<ItemBase> list)
    {
        List<ItemBase> itemlist = new List<ItemBase>();
        foreach (ItemBase item in list)
        {
            ItemData prize = ItemReader.instance.GetItem(Convert.ToUInt32(item.nItemID));


            if (prize == null)
                continue;

            //限时大奖
            if (prize.useMeans == GoodsUseMeans.EnmUseMeans_Time && item.nQuantity == 2147483647)
            {
                itemlist.Add(item);
            }
       
        }
        return itemlist;
    }

    private void SetOnClick()
    {
        
    }




    /// <summary>
    /// Rebuilds ListReward. Material-table rows go to index 3, with type 0 when Low is 2 and type 1
    /// when High is 3. Main-table rows go to type 1 when High &gt; 0 and type 0 when Low &gt; 0,
    /// with index 1 for cloth, 2 for beauty and 3 otherwise. One row can be added under both types.
    /// </summary>
    private void initdata()
    {

        ListReward.Clear();


        luckTabel = LuckRewardViewTable.instance.datas;

        // A player Gender of 1 gives 2, and any other value gives 1. Main-table items whose Gender
        // equals this value are skipped below. For example, with player Gender 1, items of Gender
        // 2 are dropped and items of Gender 1 are kept.
        uint gender = (uint)(
                    (SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Gender == 1)
                    ? 2 : 1
                    );


        luckTabelMaterial = LuckRewardViewMaterialTable.instance.datas;
        foreach (LuckyItemID item in luckTabelMaterial)
        {
            // 活动时间之外的不显示
            if (item.endTime <= TimeManager.instance.GetServerSeconds() ||
                item.startTime >= TimeManager.instance.GetServerSeconds())
                continue;

            ItemData data = ItemReader.instance.GetItem(item.itemID);

            // Rewardkey is a struct with default field-wise equality, so a freshly built key with
            // the same type and index finds an existing entry.
            Rewardkey key = new Rewardkey();

            key.index = 3;


            if (data == null)
                continue;

            if (item.Low == 2)
            {
                key.type = 0;

                if (ListReward.ContainsKey(key))
                {
                    // Appending builds a new list and replaces the entry instead of adding to the
                    // stored one. A list handed out earlier therefore does not grow.
                    List<ItemData> temp = new List<ItemData>(ListReward[key].ToArray());
                    temp.Add(data);
                    ListReward[key] = temp;
                }
                else
                {
                    List<ItemData> temp = new List<ItemData>();
                    temp.Add(data);
                    ListReward.Add(key, temp);
                }
            }

            if (item.High == 3)
            {
                // The same key value is reused after key.type is changed, so a row with both Low
                // == 2 and High == 3 is added under (0, 3) and under (1, 3).
                key.type = 1;

                if (ListReward.ContainsKey(key))
                {
                    List<ItemData> temp = new List<ItemData>(ListReward[key].ToArray());
                    temp.Add(data);
                    ListReward[key] = temp;
                }
                else
                {
                    List<ItemData> temp = new List<ItemData>();
                    temp.Add(data);
                    ListReward.Add(key, temp);
                }
            }

        }


        foreach (LuckyItemID item in luckTabel)
        {
            if (item.endTime <= TimeManager.instance.GetServerSeconds() ||
                item.startTime >= TimeManager.instance.GetServerSeconds())
                continue;

            ItemData data = ItemReader.instance.GetItem(item.itemID);

  

            if (data == null)
                continue;


            uint ModelGender = data.Gender; //1 男模 2 女模

            Rewardkey key = new Rewardkey();

            // Rows whose model gender matches the excluded value never enter ListReward, whatever
            // their High and Low values.
            if (item.High > 0 && ModelGender != gender)
            {
                key.type = 1;
                //1衣服 2化妆品 3杂物



                if (data.isCloth)
                    key.index = 1;
                else if (data.isBeauty)
                    key.index = 2;
                else
                    key.index = 3;


                if (ListReward.ContainsKey(key))
                {
                    List<ItemData> temp = new List<ItemData>(ListReward[key].ToArray());
                    temp.Add(data);
                    ListReward[key] = temp;
                }
                else
                {
                    List<ItemData> temp = new List<ItemData>();
                    temp.Add(data);
                    ListReward.Add(key, temp);
                }
            }

            if (item.Low > 0 && ModelGender != gender)
            {
                key.type = 0;
                if (data.isCloth)
                    key.index = 1;
                else if (data.isBeauty)
                    key.index = 2;
                else
                    key.index = 3;

                if (ListReward.ContainsKey(key))
                {
                    List<ItemData> temp = new List<ItemData>(ListReward[key].ToArray());
                    temp.Add(data);
                    ListReward[key] = temp;
                }
                else
                {
                    List<ItemData> temp = new List<ItemData>();
                    temp.Add(data);
                    ListReward.Add(key, temp);
                }
            }


        }



    }


    // Action 设置显示活动信息
    public void SetActTime(int Time)
    {
        // Time -1 makes the countdown already due (ReceiveTime = now), and a positive Time
        // schedules it Time seconds ahead. Zero or any other negative value removes the
        // cumulative-online menu and leaves ReceiveTime unchanged.
        StateTime = TimeManager.instance.GetServerSeconds();

        if (Time == -1) // 洗礼
        {
            ReceiveTime = StateTime;

        }
        else if (Time > 0)// 在线
        {
            ReceiveTime = StateTime + Time;
        }
        else
        {
			WorldMapManager.instance.RemoveMenu(WorldMapManager.MenuType.CumulativeOnline);
        }
    }


    // Action  定时更新活动倒计时
    private void UpdateActTime(int time)
    {
        string fm = StringTableReader.instance.GetItem("the_countdown");

        // While ReceiveTime is ahead of server time, the countdown text is shown and red point 37
        // is cleared. For example, ReceiveTime = now + 90 formats 90 seconds through TimeFormat4.
        if (ReceiveTime - time > 0)
        {
            m_BtnMessage.effectIndex = 0;
            m_BtnMessage.tips = string.Format(fm, DateTimeUtils.TimeFormat4(ReceiveTime - time));
			WorldMapManager.instance.UpdateMenuTips(WorldMapManager.MenuType.CumulativeOnline, m_BtnMessage);
            RedpointProxy.instance.SetPointInfo(37, 0);
        }
        else
        {
            // Pushes the finished state (effect 1, empty tips, red point 37 set) only when it is
            // not already set, so the menu is not updated every second.
            if (m_BtnMessage.effectIndex != 1 || m_BtnMessage.tips != string.Empty)
            {
                m_BtnMessage.effectIndex = 1;
                m_BtnMessage.tips = string.Empty;
                WorldMapManager.instance.UpdateMenuTips(WorldMapManager.MenuType.CumulativeOnline, m_BtnMessage);
                RedpointProxy.instance.SetPointInfo(37, 1);
            }
        }

        bool isOnTimeOnline = false;
        foreach (var item in ActProxy.instance.OnLinePointTime)
        {
            // Takes the first online point that is strictly in the future and less than 5 hours
            // (18000 seconds) away. A point 7200 seconds ahead shows a 7200-second countdown,
            // while one 20000 seconds ahead is ignored and the menu is removed.
            if (item - 3600 * 5 < time && item > time)
            {
                string tips = string.Format(fm, DateTimeUtils.TimeFormat4(item - time));
				WorldMapManager.instance.UpdateMenuTips(WorldMapManager.MenuType.OnTimeOnline, tips);
                isOnTimeOnline = true;
                break;
            }
        }

        if (isOnTimeOnline)
        {
			WorldMapManager.instance.AddMenu(WorldMapManager.MenuType.OnTimeOnline);
        }
        else
        {
			WorldMapManager.instance.RemoveMenu(WorldMapManager.MenuType.OnTimeOnline);
        }
    }

    void Update()
    {
        // Runs the timed work at most about once per second of game time, not every frame.
        if (Time.time - lastUpdateTime > 1f)
        {
            int time = TimeManager.instance.GetServerSeconds();
            UpdateActTime(time);

            // Once server time passes the seven-day activity close time while that activity is
            // flagged open (1), the carnival and cumulative-login menus are removed, and this
            // repeats on every tick.
            if (time > Singleton<ActiveHappy7DayProxy>.instance.Close7dayAct && Singleton<ActiveHappy7DayProxy>.instance.IsOpen7day == 1)
            {
                WorldMapManager.instance.RemoveMenu(WorldMapManager.MenuType.Carnival);
                WorldMapManager.instance.RemoveMenu(WorldMapManager.MenuType.CumulativeLogin);
            }

            lastUpdateTime = Time.time;
        }
    }

    private IEnumerator BoolUpdate()
    {
        yield return new WaitForSeconds(1f);
        update = true;
    }

    /// <summary>
    /// Returns with list empty when any of the six raffle entries is missing. Otherwise it caches
    /// the entries, fills list and the price and bar fields, and sets red points 12 and 13 from the
    /// free-draw counts. It then pushes everything to the main panel, or to the activity panel's
    /// manager when the main panel is not known.
    /// </summary>
    public void RefreshPage()
    {
        list.Clear();
        if (!ActProxy.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_CoinRaffle_1)
            || !ActProxy.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_AdvancedRaffle_1)
            || !ActProxy.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_AdvancedRaffle_10)
            || !ActProxy.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_CoinRaffle_10)
            || !ActProxy.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_GoodRaffle_1)
            || !ActProxy.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_GoodRaffle_10)
            )
            return;

        for (int i = 0; i < 6; i++)
        {
            list.Add(0);
        }

        enmSpecialActType_CoinRaffle_1 = ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_CoinRaffle_1];
        enmSpecialActType_CoinRaffle_10 = ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_CoinRaffle_10];
        enmSpecialActType_AdvancedRaffle_1 = ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_AdvancedRaffle_1];
        enmSpecialActType_AdvancedRaffle_10 = ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_AdvancedRaffle_10];
        enmSpecialActType_GoodRaffle_1 = ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_GoodRaffle_1];
        enmSpecialActType_GoodRaffle_10 = ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_GoodRaffle_10];

        list[0] = enmSpecialActType_CoinRaffle_1.freeTimes;
        list[1] = enmSpecialActType_CoinRaffle_1.nextCDTime;

        list[2] = enmSpecialActType_AdvancedRaffle_1.freeTimes;
        list[3] = enmSpecialActType_AdvancedRaffle_1.nextCDTime;

        // Slot 4 reads timesToBigPrize from the single coin draw, not from the advanced or good
        // draws.
        list[4] = enmSpecialActType_CoinRaffle_1.timesToBigPrize;

        list[5] = enmSpecialActType_CoinRaffle_10.freeTimes;

        CoinRaffle_1 = enmSpecialActType_CoinRaffle_1.itemsToUse;
        CoinRaffle_10 = enmSpecialActType_CoinRaffle_10.itemsToUse;
        AdvancedRaffle_1 = enmSpecialActType_AdvancedRaffle_1.itemsToUse;

        m_AdvancedRaffleBar = (float)enmSpecialActType_AdvancedRaffle_1.luckyScore / (float)enmSpecialActType_AdvancedRaffle_1.luckyScoreLimit;
        m_AdvancedRaffleBarLbl = enmSpecialActType_AdvancedRaffle_1.luckyScore + "/" + enmSpecialActType_AdvancedRaffle_1.luckyScoreLimit;
        AdvancedRaffle_10 = enmSpecialActType_AdvancedRaffle_10.itemsToUse;
        GoodRaffle_1 = enmSpecialActType_GoodRaffle_1.itemsToUse;
        m_GoodRaffleBar = (float)enmSpecialActType_GoodRaffle_1.luckyScore / (float)enmSpecialActType_GoodRaffle_1.luckyScoreLimit;
        m_GoodRaffleBarLbl = enmSpecialActType_GoodRaffle_1.luckyScore + "/" + enmSpecialActType_GoodRaffle_1.luckyScoreLimit;
        GoodRaffle_10 = enmSpecialActType_GoodRaffle_10.itemsToUse;

        RedpointProxy.instance.SetPointInfo(12, list[2]);
        RedpointProxy.instance.SetPointInfo(13, list[0]);

        if (panel != null)
        {
            panel.SetViewInfo(list);
            panel.SetNewRaffNum(m_AdvancedRaffleBarLbl, m_AdvancedRaffleBar, m_GoodRaffleBarLbl, m_GoodRaffleBar);
        }
        else
        {
            LuckyDrawMng mng = GetLuckyActivityPanel();
            if (mng != null)
            {
                mng.SetViewInfo(list);
                mng.SetNewRaffNum(m_AdvancedRaffleBarLbl, m_AdvancedRaffleBar, m_GoodRaffleBarLbl, m_GoodRaffleBar);
            }
        }
    }

    /// <summary>
    /// False when any of the three checked entries is missing. It is also false when all four coin
    /// and advanced entries are Invalid, so one open type is enough to return true.
    /// </summary>
    public bool GetRaffIsOpen()
    {
        if (!ActProxy.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_CoinRaffle_1)
            || !ActProxy.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_AdvancedRaffle_1)
            || !ActProxy.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_AdvancedRaffle_10)
            )
            return false;

        if (ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_CoinRaffle_1].ifOpen == StateType.Invalid && ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_CoinRaffle_10].ifOpen == StateType.Invalid &&
            ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_AdvancedRaffle_1].ifOpen == StateType.Invalid && ActProxy.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_AdvancedRaffle_10].ifOpen == StateType.Invalid)
            return false;

        return true;
    }

    /// <summary>
    /// Uses the cached SpecialActInfo copies, so RefreshPage must have filled them.
    /// AdvancedRaffle_1 shows the advanced luck limit, and every other type shows the good-raffle
    /// limit.
    /// </summary>
    public string GetLuckIntegral(SpecialActType type)
    {
        string text = StringTableReader.instance.GetItem("LuckIntegral");
        if (type == SpecialActType.enmSpecialActType_AdvancedRaffle_1)
        {
            text = string.Format(text, enmSpecialActType_AdvancedRaffle_1.luckyScoreLimit);
        }
        else
        {
            text = string.Format(text, enmSpecialActType_GoodRaffle_1.luckyScoreLimit);
        }
        return text;
    }

    public string GetCount(int num)
    {
        // Worked example: AdvancedRaffle_1 = 30 and AdvancedRaffle_10 = 275 give f = 27500 / 300 =
        // 91.67, so p = 92. p is rounded up only when the fraction of f is above 0.1; otherwise it
        // is the whole part of f.
        float f = (AdvancedRaffle_10 * 100) / (float)(AdvancedRaffle_1 * 10);
        int p = (int)f;
        if ((f - (int)f) > 0.1)
        {
            p = (int)f + 1;
        }
        // n = 10^num picks a decimal place of p: (p mod n) * 10 / n is the leading digit of the
        // last num digits. With p = 92, num = 1 gives "2", num = 2 gives "9", and num = 0 gives
        // "0".
        int n = (int)Math.Pow(10, num);
        return ((p - p / n * n) * 10 / n).ToString();
    }

    public void ShowLuckyRewardHign()
    {
        UIManager.instance.AddPanelAsync(UIPath.LuckRewardViewHigh, go =>
        {

        });
    }

    /// <summary>
    /// Rebuilds ListReward first, then shows the list for (Type, index), or an empty list when no
    /// such key exists. It reports button click 400002 for Type 1 and 400001 for any other Type.
    /// </summary>
    public void ShowLuckyReward(int Type, int index)
    {
        initdata();
        UIManager.instance.AddPanelAsync(UIPath.LuckRewardView_prefabName, go =>
        {
            LuckyReward = UIManager.instance.GetPanelComp<LuckRewardView>(UIPath.LuckRewardView_prefabName);

            Rewardkey key = new Rewardkey();
            key.type = Type;
            key.index = index;

            List<ItemData> array = new List<ItemData>();
            if (ListReward.ContainsKey(key))
            {
                array = ListReward[key];
            }
            else
            {
                array = new List<ItemData>();
            }


            // 物品排序
            array.Sort(delegate (ItemData g1, ItemData g2)
            {
                ItemAttributeReader.TInfo item1 = ItemAttributeReader.instance.GetItem(new ItemAttributeReader.TKey((int)g1.Id));

                ItemAttributeReader.TInfo item2 = ItemAttributeReader.instance.GetItem(new ItemAttributeReader.TKey((int)g2.Id));

                if (item1 == null || item2 == null)
                    return 0;
                return item2.rarity - item1.rarity;
            });

            LuckyReward.InitView(array, Type);

            //KPI
            if (Type != 1)
            {
                SingletonMonoBehaviour<RoleManager>.instance.Req_ButtonClick(400001);
            }
            else
            {
                SingletonMonoBehaviour<RoleManager>.instance.Req_ButtonClick(400002);
            }

        });
    }

    /// <summary>
    /// After the activity panel loads, it fills in prices and the list, resets the panel position,
    /// then calls RefreshPage so the panel receives current values.
    /// </summary>
    public void ShowPanel()
    {
        UIManager.instance.AddPanelAsync(UIPath.LuckyActivityPanel, go =>
        {
            LuckyDrawMng mng = GetLuckyActivityPanel();
            if (mng != null)
            {
                mng.InitView(CoinRaffle_1, CoinRaffle_10, AdvancedRaffle_1, AdvancedRaffle_10, GoodRaffle_1, GoodRaffle_10);
                mng.SetViewInfo(list);
                mng.transform.localPosition = Vector3.zero;
                RefreshPage();
            }
        });
    }

    public string GetRaffIconPath(uint id)
    {
        ItemData item = ItemReader.instance.GetItem(id);
        if (item == null) return string.Empty;

        var iconPath = StoreProxy.GetItemIconPath(item);

        return iconPath;
    }

    /// <summary>
    /// The string table entry named after the enum value is split on '|' and expected as
    /// title|button text|description format. With any other number of parts, all three become empty
    /// strings. For example, GoodRaffleNum 23 fills the description with 10 - 3 = 7.
    /// </summary>
    public RaffInfo GetRaffInfo(RALSAVO.SpecialActType type)
    {
        RaffInfo rInfo = new RaffInfo();
        string[] ss = StringTableReader.instance.GetItem(type.ToString()).Split(new char[] { '|' });

        if (ss.Length != 3)
        {
            ss = "||".Split(new char[] { '|' });
        }
        rInfo.title = ss[0];
        if (ActProxy.instance.m_SpecialInfo.ContainsKey(type))
        {
            rInfo.describe = string.Format(ss[2], 10 - SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.GoodRaffleNum % 10);
        }
        else
        {
            rInfo.describe = string.Empty;
        }
        rInfo.btnlbl = ss[1];
        rInfo.isRaff = true;
        switch (type)
        {
            case RALSAVO.SpecialActType.enmSpecialActType_CoinRaffle_1:
                rInfo.icon = GetRaffIconPath(184);
                rInfo.num = CoinRaffle_1;
                break;
            case RALSAVO.SpecialActType.enmSpecialActType_CoinRaffle_10:
                rInfo.icon = GetRaffIconPath(184);
                rInfo.num = CoinRaffle_10;
                break;
            case RALSAVO.SpecialActType.enmSpecialActType_GoodRaffle_1:
                rInfo.icon = GetRaffIconPath(188);
                rInfo.num = GoodRaffle_1;
                break;
            case RALSAVO.SpecialActType.enmSpecialActType_GoodRaffle_10:
                rInfo.icon = GetRaffIconPath(188);
                rInfo.num = GoodRaffle_10;
                break;
            case RALSAVO.SpecialActType.enmSpecialActType_AdvancedRaffle_1:
                // When the player holds at least one of item 204, the single advanced draw shows
                // that item's icon with a count of 1. Otherwise it shows item 189 and the
                // AdvancedRaffle_1 price.
                if (ItemProxy.instance.GetItemCountByItemID(204, 0u) > 0)
                {
                    rInfo.icon = GetRaffIconPath(204);
                    rInfo.num = 1;
                }
                else
                {
                    rInfo.icon = GetRaffIconPath(189);
                    rInfo.num = AdvancedRaffle_1;
                }
                break;
            case RALSAVO.SpecialActType.enmSpecialActType_AdvancedRaffle_10:
                rInfo.icon = GetRaffIconPath(189);
                rInfo.num = AdvancedRaffle_10;
                break;
            // The none type is marked as not a raffle. Types not listed in the switch leave icon
            // null and num 0.
            case RALSAVO.SpecialActType.none:
                rInfo.icon = GetRaffIconPath(188);
                rInfo.num = AdvancedRaffle_10;
                rInfo.isRaff = false;
                break;
        }
        return rInfo;
    }

    #region private method

    /// <summary>
    /// Returns the LuckyDrawMng embedded in the open activity panel, or null when that panel is not
    /// open.
    /// </summary>
    private LuckyDrawMng GetLuckyActivityPanel()
    {
        LuckyActivityPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<LuckyActivityPanel>(UIPath.LuckyActivityPanel);
        if (panel != null)
        {
            return panel.GetLuckyDrawMng();
        }
        return null;
    }

    #endregion
    /// <summary>
    /// Key for ListReward: type 0 or 1 and index 1 to 3, as assigned in initdata.
    /// </summary>
    public struct Rewardkey
    {
        public int type;
        public int index;
    }
}

public class RewardViewVo
{
    public string name;
    public uint itemId;
    public int num;
}

/// <summary>
/// Display data built by GetRaffInfo for one raffle button: title, description, button text, icon
/// path and the count or price shown.
/// </summary>
public class RaffInfo
{
    public string title;
    public string describe;
    public bool isRaff;
    public string icon;
    public int num;
    public string btnlbl;
}
