/*
 * Builds the arena leaderboard panel: a scrolling rank list, a daily-wins progress bar with prize
 * chests, challenge and buy-chance buttons, a cooldown timer and a 3D preview of the player in
 * arena outfits. Each time it is enabled it loads data with LoadOpponents, which fills myInfo and
 * rankList and then refreshes the list, the buy button and the chests. Fights, purchases, prize
 * claims and cooldown clears are network coroutines that change myInfo or attackTime locally or
 * reload the data. A challenge stores the two ranker entries in static fields, so when the panel
 * is shown again after the fight, LoadOpponents can show a rank-swap animation if the player took
 * the opponent's place.
 */
using UnityEngine;
using System.Collections;
using RALSAVO;
using System.Collections.Generic;

public class ArenaPanel : BaseDialogPanel
{
    /// <summary>
    /// 排行榜宝箱模板
    /// </summary>
    public GameObject TreasureTemp;

    /// <summary>
    /// 排行榜宝箱存储器
    /// </summary>
    Dictionary<int, GameObject> treasureGameObjects = new Dictionary<int, GameObject>();

    /// <summary>
    /// 今日排行奖励的金钱文本
    /// </summary>
    public UILabel TodayRankPrizeMoneyLabel;

    /// <summary>
    /// 今日排行奖励的声望文本
    /// </summary>
    public UILabel TodayRankPrizePrestLabel;

    /// <summary>
    /// 排行榜滚动插件
    /// </summary>
    public UIWrapContentEx wrap;

    //排行变动视图
    public GameObject RankChangeView;
    /// <summary>
    /// The two halves of RankChangeView: SetRankInfo fills MyRankGo with the player's entry and
    /// OtherRankGo with the opponent's, and plays their tweens.
    /// </summary>
    public GameObject MyRankGo;
    public GameObject OtherRankGo;
    /// <summary>
    /// Static so it survives the panel being destroyed while a fight runs. WaitForReq sets it to
    /// the player's own entry from the old rankList, and LoadOpponents clears it after the swap is
    /// shown.
    /// </summary>
    static RALSAVO.ArenaRankerInfo lastMyAttackRoleInfo;

    /// <summary>
    /// 挑战次数
    /// </summary>
    int attackTime;
    /// <summary>
    /// Shows attackTime. CheckBuyBtn rewrites it whenever attackTime changes.
    /// </summary>
    public UILabel ResidualLabel;

    /// <summary>
    /// cd时间
    /// </summary>
    public UILabel CDTimeLabel;

    /// <summary>
    /// 今日胜利次数
    /// </summary>
    public UILabel TodayVictoryCountLabel;

    /// <summary>
    /// 进度条
    /// </summary>
    public UISlider TreasureSlider;

    /// <summary>
    /// 排行
    /// </summary>
    List<ArenaRankerInfo> rankList;

    /// <summary>
    /// 人物信息
    /// </summary>
    ArenaPersonalInfo myInfo;

    /// <summary>
    /// Parent for the chest instances cloned from TreasureTemp. Chests are placed in its local
    /// space, with x = 0 at the slider's left edge.
    /// </summary>
    public Transform TreasureBox;

    /// <summary>
    /// UpdateMyPKInfo sets it and uses int.MaxValue again when the player is not in rankList.
    /// LoadOpponents compares it with the attacked opponent's old rank.
    /// </summary>
    int mMyRank = int.MaxValue; //初始化不在排行榜中

    /// <summary>
    /// Preview model made in Start. ArenaAvatarsChange re-dresses it whenever ItemProxy raises
    /// ArenaAvatarsChange.
    /// </summary>
    Player m_player;

    /// <summary>
    /// Runs before OnEnable, so the chests and the wrap callback exist before the first
    /// LoadOpponents result reaches UpdateTreasures and UpdateRank.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        wrap.onInitializeItem += WrapItemRenderHandler;

        InitTreasure();
    }

    /// <summary>
    /// 初始化排行榜每日奖励宝箱
    /// </summary>
    void InitTreasure()
    {
        //计算位置
        var totalWidth = TreasureSlider.GetComponent<UIWidget>().width; //完整的进度条长度
        // Width per win. Example: a 600-wide slider with MaxTodayVictoryPrizeTime 10 gives 60, so
        // a chest needing 5 wins sits at x = 300, where the slider fills at 5 of 10 wins.
        var stepWidth = totalWidth / Singleton<ArenaReader>.instance.MaxTodayVictoryPrizeTime;

        // The template stays hidden, so only the clones appear. Each clone is shown right after it
        // is added.
        Utility.Hide(TreasureTemp);
        var inStance = Singleton<ArenaReader>.instance;

        var todayVictoryPrizes = inStance.AllTodayVictoryPrizes;
        for (int i = 0; i < todayVictoryPrizes.Length; i++)
        {
            var treasure = NGUITools.AddChild(TreasureBox.gameObject, TreasureTemp);
            Utility.Show(treasure);

            //左侧到坐标标定为0，根据胜利次数定位置
            treasure.transform.localPosition = new Vector3(stepWidth * todayVictoryPrizes[i].VictoryTimes, 0f, 0f);

            //需要胜利的次数
            UILabel label = GameUtils.GetComponentInChildrenByName<UILabel>(treasure, "NeedTxt");
            label.text = todayVictoryPrizes[i].VictoryTimes.ToString();

            //是否已经领取的标记初始化
            GameObject alreadyGot = GameUtils.FindGameObjectInChildrenByName(treasure, "gou");
            Utility.Hide(alreadyGot);

            var uiSprite = treasure.GetComponent<UISprite>();
            // The chest art depends on position in the prize array, not on the win count: indexes
            // 0 and 1 get box1, index 2 box2, index 3 box3, and every later one box4.
            if (i <= 1)
            {
                uiSprite.spriteName = "box1";
            }
            else if (i <= 2)
            {
                uiSprite.spriteName = "box2";
            }
            else if (i <= 3)
            {
                uiSprite.spriteName = "box3";
            }
            else
            {
                uiSprite.spriteName = "box4";
            }

            // Keyed by prizeId, so UpdateTreasures can look each chest's prize up again.
            // Util.TryAddValue is used, so a duplicate prizeId does not go through a plain
            // Dictionary.Add.
            Util.TryAddValue(treasureGameObjects, todayVictoryPrizes[i].prizeId, treasure);

            UIEventListener.Get(treasure).onClick += TreasureBoxClickHandler;
            // The prize itself travels with the click. TreasureBoxClickHandler reads it back from
            // parameter.
            UIEventListener.Get(treasure).parameter = todayVictoryPrizes[i];
        }
    }

    /// <summary>
    /// 每日领奖的宝箱
    /// </summary>
    /// <param name="go"></param>
    void TreasureBoxClickHandler(GameObject go)
    {
        // Silently does nothing until LoadOpponents has filled myInfo.
        var prize = UIEventListener.Get(go).parameter as ArenaReader.TodayVictoryPrize;
        if (prize == null)
            return;

        if (myInfo == null)
            return;

        //1 没资格领取，2可领取，3领取过了
        var type = RALSAVO.ActivityState.AS_ON;
        // Example: a chest needing 5 wins with 3 wins today stays AS_ON. With 5 or more wins it
        // becomes AS_PAUSE if prizeId is in todayVictoryPrizeRecord, and AS_OFF otherwise.
        if (myInfo.todayVictoryTimes >= prize.VictoryTimes)
        {
            if (myInfo.todayVictoryPrizeRecord.Contains(prize.prizeId))
            {
                type = RALSAVO.ActivityState.AS_PAUSE;
            }
            else
            {
                type = RALSAVO.ActivityState.AS_OFF;
            }
        }

        // The confirm panel gets the prize items, the chosen state and a title built from the win
        // count. DailyComfirmCallback receives the ID set below.
        var comfirmGift = new ConfirmGift()
        {
            state = type,
            list = new List<ItemBase>(),
        };
        foreach (var item in prize.prizes)
        {
            ItemBase itembase = new ItemBase();
            itembase.nItemID = (int)item.itemId;
            itembase.nQuantity = (uint)item.quantity;
            comfirmGift.list.Add(itembase);
        }
        comfirmGift.ID = prize.prizeId;
        comfirmGift.ttl = Singleton<StringTableReader>.instance.GetItem("ArenaTodayPrize", prize.VictoryTimes);
        comfirmGift.type = 0;
        comfirmGift.CallBackInfo = DailyComfirmCallback;
        Singleton<DailyActiveProxy>.instance.showConfirmPanel(comfirmGift);
    }

    /// <summary>
    /// Runs when the confirm panel reports a claim and turns it into the claim request coroutine.
    /// </summary>
    void DailyComfirmCallback(int id)
    {
        StartCoroutine(GetTodayVictoryPrize(id));
    }

    /// <summary>
    /// 打开战报面板
    /// </summary>
    public void OpenRecordPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ArenaRecordPanel);
    }

    /// <summary>
    /// 打开显示角色功能
    /// </summary>
    public void OpenRoleSkill()
    {
        SingletonMonoBehaviour<RoleManager>.instance.ShowMySkill();
    }

    /// <summary>
    /// 打开排行榜规则
    /// </summary>
    public void OpenRule()
    {
        Singleton<SystemProxy>.instance.ShowArenaRule();
    }

    /// <summary>
    /// Converts item guids into AvatarItems through ItemProxy and skips guids it cannot resolve.
    /// The player's avatars are replaced with the result, then the player and its current avatars
    /// are passed to StoreProxy.PaddingDefaultPart.
    /// </summary>
    void ArenaAvatarsChange(List<ulong> arenaAvatars)
    {
        var avatars = new List<AvatarItem>();
        for (int i = 0; i < arenaAvatars.Count; i++)
        {
            ulong guid = arenaAvatars[i];
            var item = Singleton<ItemProxy>.instance.GetItemUnit(guid);
            if (item == null)
                continue;
            var avatar = new AvatarItem();
            avatar.nItemID = item.nItemID;
            avatar.nEffectID = item.nEffID;
            avatar.nEffLevel = item.nEffLevel;
            avatars.Add(avatar);
        }

        m_player.ResetAllAvatars(avatars);
        StoreProxy.PaddingDefaultPart(m_player, m_player.GetAllAvatar());
    }

    /// <summary>
    /// Start runs after the first OnEnable, so LoadOpponents may already be waiting on the network
    /// here. The list starts empty with ResetContent(0) until that reply arrives.
    /// </summary>
    void Start()
    {
        HideRankChangeView();
        // Subscribed here and removed in OnDestroy, because the ItemProxy singleton outlives the
        // panel.
        Singleton<ItemProxy>.instance.ArenaAvatarsChange += ArenaAvatarsChange;
        UIShow3D show3d = this.transform.GetComponentInChildren<UIShow3D>();
        m_player = SingletonBehaviour<EntityManager>.instance.CreatePlayer(SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Gender,
            show3d.layer, show3d.target);
        // Dresses the new model once with the current arena avatars. Later changes arrive through
        // the event subscribed above.
        ArenaAvatarsChange(Singleton<ItemProxy>.instance.arenaAvatars);
        show3d.target = m_player.gameObject;
        show3d.DelayShow(0.3f);

        wrap.ResetContent(0, true);

        var button1 = GameUtils.GetComponentInChildrenByName<UIButton>(gameObject, "FittingRoomBtn");
        EventDelegate.Add(button1.onClick, FittingRoomBtnClickHandler);

        var button2 = GameUtils.GetComponentInChildrenByName<UIButton>(gameObject, "BuyBtn");
        EventDelegate.Add(button2.onClick, BuyBtnClickHandler);

        CheckBuyBtn();
        RegisterNet();

        //引导
        int guidStep = Util.GetInt("Arena_Suit_Guide", SingletonMonoBehaviour<RoleManager>.instance.RoleId.ToString());
        if (guidStep == 0)
        {
            Singleton<GuideProxy>.instance.BeginGuide(GuideType.ArenaSuit);
        }
    }

    /// <summary>
    /// Reloads the ranking every time the panel becomes active, so the data is current after
    /// returning from a fight.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        StartCoroutine(LoadOpponents());
    }

    /// <summary>
    /// Claims a daily-win chest with an opt 8 request for the prize id.
    /// </summary>
    IEnumerator GetTodayVictoryPrize(int prizeId)
    {
        var req = new RALSAVO.SGSArenaReq()
        {
            opt = 8,
            prizeID = prizeId,
        };
        var net = new WaitForResp<RALSAVO.SGSArenaReq, RALSAVO.SGSArenaResp>(req, true);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            //显示奖励
            var the = Singleton<ArenaReader>.instance.GetTodayVictoryPrizeByPrizeId(prizeId);
            if (the != null)
            {
                var items = new List<ItemBase>();
                foreach (var item in the.prizes)
                {
                    ItemBase itembase = new ItemBase();
                    itembase.nItemID = (int)item.itemId;
                    itembase.nQuantity = (uint)item.quantity;
                    items.Add(itembase);
                }
                StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(items));
            }
            StartCoroutine(LoadOpponents());
        }
    }

    /// <summary>
    /// Linear search that matches both roleID and playerType, since NPC entries store their NPC id
    /// in roleID and could share a value with a player. Returns null if there is no match or
    /// rankList is still empty.
    /// </summary>
    ArenaRankerInfo FindRankerInfo(long roleId, ArenaPlayerType playerType)
    {
        foreach (var info in rankList)
        {
            if (info.roleID == roleId && info.playerType == playerType)
                return info;
        }
        return null;
    }

    ArenaRankerInfo FindRankerInfo(ArenaRankerInfo info)
    {
        return FindRankerInfo(info.roleID, info.playerType);
    }

    /// <summary>
    /// 请求排行榜竞技场数据
    /// </summary>
    IEnumerator LoadOpponents()
    {
        // Loads the personal info and the rank list with an opt 3 request. Each successful reply
        // replaces myInfo, rankList and attackTime.
        var req = new RALSAVO.SGSArenaReq() { opt = 3 };
        var net = new WaitForResp<RALSAVO.SGSArenaReq, RALSAVO.SGSArenaResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            myInfo = net.resp.personalInfo;
            rankList = net.resp.rankInfos;
            attackTime = myInfo.challengeTimes;
            // Sorts by ascending rank. Example: ranks 5 and 2 give 5 - 2 = 3 > 0, so rank 2 comes
            // first and realIndex 0 is the best-ranked visible entry.
            rankList.Sort((ArenaRankerInfo x, ArenaRankerInfo y) => { return x.rank - y.rank; });
            UpdateRank(true);
            CheckBuyBtn();
            UpdateTreasures();
        }

        // This check runs even when the request failed. It fires only when the player's new rank
        // (mMyRank, set in UpdateRank) equals the rank the opponent held before the fight, that
        // is, when the player took the opponent's place. Both statics are cleared only in that
        // case.
        if (lastAttackRoleInfo != null && lastAttackRoleInfo.rank == mMyRank)
        {
            ShowRankChange();

            lastAttackRoleInfo = null;
            lastMyAttackRoleInfo = null;
        }
    }
    /// <summary>
    /// Static like lastMyAttackRoleInfo. It holds the opponent's entry from the rank list the
    /// player saw before the fight.
    /// </summary>
    static RALSAVO.ArenaRankerInfo lastAttackRoleInfo = null;

    /// <summary>
    /// Both entries are objects from the old rankList, so swapping their rank fields makes them
    /// show the result. Example: player 12 beats opponent 8, and the player's card then shows 8
    /// while the opponent's shows 12. If the player had no entry in the list, nothing is shown.
    /// </summary>
    void ShowRankChange()
    {
        if (lastAttackRoleInfo == null)
            return;

        if (lastMyAttackRoleInfo == null)
            return;

        var tmp = lastAttackRoleInfo.rank;
        lastAttackRoleInfo.rank = lastMyAttackRoleInfo.rank;
        lastMyAttackRoleInfo.rank = tmp;

        Utility.Show(RankChangeView);

        SetRankInfo(MyRankGo, lastMyAttackRoleInfo);
        SetRankInfo(OtherRankGo, lastAttackRoleInfo);

        StartCoroutine(LaterHideRankChangeView());
    }

    /// <summary>
    /// Hides the rank-change view 3 seconds after ShowRankChange shows it. HideRankChangeView is
    /// public, so it can also be closed earlier.
    /// </summary>
    IEnumerator LaterHideRankChangeView()
    {
        yield return new WaitForSeconds(3f);
        HideRankChangeView();
    }

    public void HideRankChangeView()
    {
        Utility.Hide(RankChangeView);
    }

    /// <summary>
    /// Restarts the card's tween on every call so repeated swaps animate again. Player entries are
    /// filled through NGUIUtil by role id, and NPC entries from NpcAttrReader with their NPC id.
    /// </summary>
    void SetRankInfo(GameObject go, ArenaRankerInfo info)
    {
        go.GetComponent<UITweener>().ResetToBeginning();
        go.GetComponent<UITweener>().PlayForward();

        UITexture iconTexture = GameUtils.GetComponentInChildrenByName<UITexture>(go, "IconTexture");
        UILabel levelLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "RoleLevelLabel");
        UILabel nameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "RoleNameLabel");
        UILabel rankLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "RankLabel");
        rankLabel.text = info.rank.ToString();

        if (info.playerType == RALSAVO.ArenaPlayerType.APT_PLAYER)
        {
            NGUIUtil.SetRoleName(nameLabel, info.roleID);
            NGUIUtil.SetRolePhotoIcon(iconTexture, info.roleID);
            NGUIUtil.SetRoleLevel(levelLabel, info.roleID);
        }
        else if (info.playerType == RALSAVO.ArenaPlayerType.APT_NPC)
        {
            int npcId = (int)info.roleID;
            var npcInfo = Singleton<NpcAttrReader>.instance.GetItem(npcId);
            if (npcInfo != null)
            {
                // CancleLoading runs on each widget before its NPC value is written, since the
                // same widgets are also filled by the role-id based NGUIUtil setters. The VIP
                // level is forced to 0.
                VipPhotoBridge.Get(iconTexture.gameObject).VipLevel = 0;

                NGUIUtil.CancleLoading(nameLabel.gameObject);
                nameLabel.text = npcInfo.namex;

                NGUIUtil.CancleLoading(iconTexture.gameObject);
                NGUIUtil.SetUITexturePath(iconTexture, Singleton<NpcAttrReader>.instance.GetPhotoUrl(npcId));

                NGUIUtil.CancleLoading(levelLabel.gameObject);
                levelLabel.text = Singleton<NpcAttrReader>.instance.GetLevelString(npcId);
            }
            else
            {
                nameLabel.text = "";
            }
        }
        else
        {
            nameLabel.text = "";
        }
    }

    /// <summary>
    /// Counts down every frame from myInfo.cdtime against server time. At zero or below it shows
    /// "00:00:00" and hides the timer's parent. Nothing changes until myInfo has loaded.
    /// </summary>
    void Update()
    {
        if (myInfo != null)
        {
            var cd = myInfo.cdtime - Singleton<TimeManager>.instance.GetServerSeconds();
            if (cd > 0)
            {
                CDTimeLabel.text = DateTimeUtils.TimeFormat4(cd);
                Utility.Show(CDTimeLabel.transform.parent.gameObject);
            }
            else
            {
                CDTimeLabel.text = "00:00:00";
                Utility.Hide(CDTimeLabel.transform.parent.gameObject);
            }
        }
    }

    /// <summary>
    /// 更新荣耀榜列表
    /// </summary>
    void UpdateRank(bool scrollToMyRank = false)
    {
        // Both prize rows are hidden first, so they stay hidden when the player is unranked, has
        // no award for the rank, or the award value is 0.
        if (rankList != null)
        {
            Utility.Hide(TodayRankPrizeMoneyLabel.transform.parent.gameObject);
            Utility.Hide(TodayRankPrizePrestLabel.transform.parent.gameObject);
            // Finds the player's row by roleID only, without checking playerType.
            int index = rankList.FindIndex((ArenaRankerInfo info) => { return info.roleID == SingletonMonoBehaviour<RoleManager>.instance.RoleId; });
            // Rebuilds every visible row through WrapItemRenderHandler, which also refreshes the
            // challenge buttons after attackTime changes.
            wrap.ResetContent(rankList.Count, true);
            if (index != -1 && scrollToMyRank)
                wrap.ScrollToIndex(index);

            if (index != -1)
            {
                var me = rankList[index];

                UpdateMyPKInfo(me.rank);

                var award = Singleton<ArenaReader>.instance.GetTodayRankPrize(me.rank);
                if (award != null)
                {
                    if (award.Score > 0)
                    {
                        TodayRankPrizeMoneyLabel.text = award.Score.ToString();
                        Utility.Show(TodayRankPrizeMoneyLabel.transform.parent.gameObject);
                    }

                    if (award.Prest > 0)
                    {
                        TodayRankPrizePrestLabel.text = award.Prest.ToString();
                        Utility.Show(TodayRankPrizePrestLabel.transform.parent.gameObject);
                    }
                }

                // Rows were shown or hidden above, so the grid holding them is told to lay them
                // out again.
                var grid = NGUITools.FindInParents<UIGrid>(TodayRankPrizePrestLabel.gameObject);
                if (grid != null)
                    grid.repositionNow = true;
            }
            else
                UpdateMyPKInfo(int.MaxValue);
        }
    }

    /// <summary>
    /// 检测购买按钮
    /// </summary>
    void CheckBuyBtn()
    {
        var buyBtn = GameUtils.FindGameObjectInChildrenByName(gameObject, "Buy");
        var canAttackBtn = GameUtils.FindGameObjectInChildrenByName(gameObject, "CanAttack");

        ResidualLabel.text = attackTime.ToString();

        Utility.Hide(buyBtn);
        Utility.Hide(canAttackBtn);

        if (attackTime > 0)
            Utility.Show(canAttackBtn);
        else
            Utility.Show(buyBtn);
    }

    /// <summary>
    /// 更新今日胜场次数及宝箱
    /// </summary>
    void UpdateTreasures()
    {
        if (myInfo != null)
        {
            TodayVictoryCountLabel.text = myInfo.todayVictoryTimes.ToString();

            // Cast to float so the fill is fractional. Example: 3 wins out of 10 gives a slider
            // value of 0.3.
            var totalcount = (float)Singleton<ArenaReader>.instance.MaxTodayVictoryPrizeTime;
            var value = myInfo.todayVictoryTimes / totalcount;
            TreasureSlider.value = value;

            //依次更新宝箱
            foreach (var pair in treasureGameObjects)
            {
                //默认关闭转动
                var tween = pair.Value.GetComponent<TweenRotation>();
                tween.enabled = false;

                var prize = Singleton<ArenaReader>.instance.GetTodayVictoryPrizeByPrizeId(pair.Key);

                GameObject alreadyGot = GameUtils.FindGameObjectInChildrenByName(pair.Value, "gou");
                Utility.Hide(alreadyGot);

                //如果领取过，显示已领取标记
                if (myInfo.todayVictoryPrizeRecord.Contains(prize.prizeId))
                {
                    Utility.Show(alreadyGot);
                }
                else
                {
                    if (myInfo.todayVictoryTimes >= prize.VictoryTimes)
                        tween.enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Called by UIWrapContentEx for each recycled row. realIndex indexes rankList, which
    /// LoadOpponents keeps sorted by rank.
    /// </summary>
    void WrapItemRenderHandler(GameObject go, int realIndex, int rowIndex)
    {
        var rankSprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "RankSprite");
        var rankLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "RankLabel");
        var luckRankState = GameUtils.FindGameObjectInChildrenByName(go, "luckRankState");
        // Rows are reused for different entries, so all rank decorations are hidden before one is
        // chosen again.
        Utility.Hide(rankSprite.gameObject);
        Utility.Hide(rankLabel.gameObject);
        Utility.Hide(luckRankState);

        var icon = GameUtils.GetComponentInChildrenByName<UITexture>(go, "IconTexture");

        if (rankList != null)
        {
            var info = rankList[realIndex];

            var photoBg = GameUtils.FindGameObjectInChildrenByName(go, "photoBg");
            UserData.Get(photoBg).obj = info;

            // Assigned with = rather than +=, so a recycled row keeps only one handler, and the
            // parameter is replaced for each new entry.
            UIEventListener.Get(go).onClick = RoleClickHandler;
            UIEventListener.Get(go).parameter = info;

            // Example: ranks 1 to 3 show the sprites rank1 to rank3, and rank 7 shows the label
            // "7".
            switch (info.rank)
            {
                case 1:
                    Utility.Show(rankSprite.gameObject);
                    rankSprite.spriteName = "rank1";
                    break;
                case 2:
                    Utility.Show(rankSprite.gameObject);
                    rankSprite.spriteName = "rank2";
                    break;
                case 3:
                    Utility.Show(rankSprite.gameObject);
                    rankSprite.spriteName = "rank3";
                    break;
                default:
                    Utility.Show(rankLabel.gameObject);
                    rankLabel.text = info.rank.ToString();
                    break;
            }

            var ComprehensiveLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "ComprehensiveLabel");
            var levelLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "RoleLevelLabel");
            var nameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "RoleNameLabel");
            if (info.playerType == RALSAVO.ArenaPlayerType.APT_PLAYER)
            {
                NGUIUtil.SetRoleName(nameLabel, info.roleID);
                NGUIUtil.SetRolePhotoIcon(icon, info.roleID);
                NGUIUtil.SetRoleLevel(levelLabel, info.roleID);

                // The power value arrives through a callback. A null role info clears the label.
                NGUIUtil.SetRoleInfo(info.roleID, (roleInfo) =>
                {
                    if (roleInfo != null)
                    {
                        ComprehensiveLabel.text = roleInfo.publicInfo.nPower.ToString();
                    }
                    else
                    {
                        ComprehensiveLabel.text = "";
                    }
                });
            }
            else if (info.playerType == RALSAVO.ArenaPlayerType.APT_NPC)
            {
                int npcId = (int)info.roleID;
                var npcInfo = Singleton<NpcAttrReader>.instance.GetItem(npcId);
                if (npcInfo != null)
                {
                    VipPhotoBridge.Get(icon.gameObject).VipLevel = 0;

                    NGUIUtil.CancleLoading(nameLabel.gameObject);
                    nameLabel.text = npcInfo.namex;

                    NGUIUtil.CancleLoading(icon.gameObject);
                    NGUIUtil.SetUITexturePath(icon, Singleton<NpcAttrReader>.instance.GetPhotoUrl(npcId));

                    NGUIUtil.CancleLoading(levelLabel.gameObject);
                    levelLabel.text = Singleton<NpcAttrReader>.instance.GetLevelString(npcId);

                    ComprehensiveLabel.text = npcInfo.power.ToString();
                }
                else
                {
                    nameLabel.text = "";
                    ComprehensiveLabel.text = "0";
                }
            }
            else
            {
                nameLabel.text = "";
            }

            //设置挑战按钮状态
            var btn = GameUtils.GetComponentInChildrenByName<UIButton>(go, "StartBtn");
            // The button appears only on other players' rows whose ifCouldChallenge is 1. With no
            // attacks left it is grayed but stays visible.
            if (info.roleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId && info.ifCouldChallenge == 1)
            {
                Utility.Show(btn.gameObject);

                if (attackTime <= 0)
                {
                    UIGrayWidget.Get(btn.gameObject).Gray = true; //变灰
                }
                else
                {
                    UIGrayWidget.Get(btn.gameObject).Gray = false;
                }
            }
            else
            {
                Utility.Hide(btn.gameObject);
            }

            // Stores the entry on the button for StartBtnHandler, and replaces the click handler
            // as on the row itself.
            UserData.Get(btn.gameObject).obj = info;
            UIEventListener.Get(btn.gameObject).onClick = StartBtnHandler;
        }
    }

    /// <summary>
    /// 点击角色ICON，打开角色信息
    /// </summary>
    /// <param name="go"></param>
    void RoleClickHandler(GameObject go)
    {
        var info = UIEventListener.Get(go).parameter as ArenaRankerInfo;
        if (info != null)
        {
            //角色信息弹框
            StartCoroutine(ShowRoleInfo(info));
        }
    }

    /// <summary>
    /// 显示
    /// </summary>
    /// <returns></returns>
    IEnumerator ShowRoleInfo(ArenaRankerInfo info)
    {
        switch (info.playerType)
        {
            case ArenaPlayerType.APT_PLAYER:
                {
                    var refData = new RefData<PlayerPublicInfo>();
                    yield return StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRolePublicInfo(info.roleID, refData));
                    if (refData.data != null)
                        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RoleAttrInfoPanel, new UIData<PlayerPublicInfo>(refData.data));
                }
                break;
            case ArenaPlayerType.APT_NPC:
                {
                    int npcId = (int)info.roleID;
                    var npcInfo = Singleton<NpcAttrReader>.instance.GetItem(npcId);
                    if (npcInfo != null)
                        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RoleAttrInfoPanel, new UIData<NpcAttrReader.TInfo>(npcInfo));
                }
                break;
        }
    }

    /// <summary>
    /// Reads the entry stored on photoBg by WrapItemRenderHandler, opens the simple info window for
    /// that role, and moves it to the "tipsPos" child of this panel.
    /// </summary>
    void PhotoClickHandler(GameObject go)
    {
        var info = (ArenaRankerInfo)UserData.Get(go).obj;
        SingletonMonoBehaviour<RoleManager>.instance.ShowSimplePlayerInfo(info.roleID, RALSAVO.SourceChannel.SC_ARENA_SC);

        //设置小窗体位置
        var pos = GameUtils.GetComponentInChildrenByName<Transform>(gameObject, "tipsPos");
        SingletonBehaviour<UIManager>.instance.SetPanelPosition(UIPath.SimpleRoleInfoPanel, pos);
    }

    /// <summary>
    /// While the ArenaSuit guide is current, the bag panel opens instead of the arena suit panel.
    /// </summary>
    void FittingRoomBtnClickHandler()
    {
        if (Singleton<GuideProxy>.instance.curType == GuideType.ArenaSuit)
        {
            Singleton<ItemProxy>.instance.PendingShowBagPanel();
            return;
        }
        Singleton<ItemProxy>.instance.PendingShowArenaSuitPanel();
    }

    void BuyBtnClickHandler()
    {
        //先检查次数
        if (myInfo == null)
            return;

        // Example: after 2 purchases today, entry 3 of the buy-chance table is used. A missing
        // entry means the daily limit is reached.
        var curPurchased = myInfo.buyChanceTimes + 1; //后端购买的次数映射前段的购买次数

        ArenaReader.BuyChance frame = Singleton<ArenaReader>.instance.GetBuyChance(curPurchased);
        if (frame == null)
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("ArenaBuyChanceLimit");
            return;
        }

        // Below the entry's minimum VIP level, a message shows the purchases made, the current VIP
        // level and the allowance for that level, and OK opens the pay panel.
        var vip = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.VipLevel;
        if (vip < frame.minVipLevel)
        {
            var vipTimes = Singleton<ArenaReader>.instance.GetVipBuyChanceTimes(vip);
            var tipstxt = Singleton<StringTableReader>.instance.GetItem("ArenaBuyChanceVip", myInfo.buyChanceTimes, vip, vipTimes);
            Singleton<MessageBoxManager>.instance.ShowMessageBox(tipstxt, (result) =>
            {
                if (result == MessageBoxManager.Result.Ok)
                {
                    Singleton<VipPayProxy>.instance.ShowPayPanel(true);
                }
            });
            return;
        }
        // Otherwise the confirm shows the entry's Score cost and the number of attacks one
        // purchase adds.
        var tuishiStr = Singleton<StringTableReader>.instance.GetItem("ArenaBuyChanceComfirm", frame.Score, Singleton<ArenaReader>.instance.frame.BuyOnceTimes);
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(tuishiStr, (result) =>
        {
            if (result == MessageBoxManager.Result.Ok)
            {
                StartCoroutine(BuyPkTimeNet());
            }
        }, true);
    }

    /// <summary>
    /// After a successful opt 16 purchase, local state is updated without a reload: attackTime
    /// grows by BuyOnceTimes and buyChanceTimes by one, so the next purchase uses the next table
    /// entry. The button and rows are then redrawn.
    /// </summary>
    IEnumerator BuyPkTimeNet()
    {
        var req = new RALSAVO.SGSArenaReq()
        {
            opt = 16,
            playerID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
        };
        var net = new WaitForResp<RALSAVO.SGSArenaReq, RALSAVO.SGSArenaResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            attackTime += Singleton<ArenaReader>.instance.frame.BuyOnceTimes;
            myInfo.buyChanceTimes++;
            CheckBuyBtn();
            UpdateRank();
        }
    }

    void UpdateMyPKInfo(int rank)
    {
        UILabel myRankLabel = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "MyRankLabel");
        if (rank == int.MaxValue)
        {
            myRankLabel.text = ""; //不上榜
        }
        else
        {
            myRankLabel.text = rank.ToString();
        }
        mMyRank = rank;
    }

    /// <summary>
    /// Reads the entry stored on the button. While cooldown remains, it offers a paid clear and
    /// then the fight; otherwise it starts the fight directly. Entries with ifCouldChallenge other
    /// than 1 only show a message.
    /// </summary>
    void StartBtnHandler(GameObject go)
    {
        var info = (ArenaRankerInfo)UserData.Get(go).obj;

        if (info.ifCouldChallenge == 1)
        {
            //检测CD时间
            var time = myInfo.cdtime - Singleton<TimeManager>.instance.GetServerSeconds();
            if (time > 0)
            {
                //提示花钱去掉cd
                var tipstxt = Singleton<StringTableReader>.instance.GetItem("ArenaCleanCDTimeComfirm", Singleton<ArenaReader>.instance.frame.ResetCDScore);
                Singleton<MessageBoxManager>.instance.ShowConfirmBox(tipstxt, (result) =>
                {
                    if (result == MessageBoxManager.Result.Ok)
                    {
                        StartCoroutine(BuyClearCDTimeAndStart(info));
                    }
                }, true);
                return;
            }

            StartCoroutine(WaitForReq(info));
        }
        else
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("ArenaCantAttack");
            return;
        }
    }

    /// <summary>
    /// Same paid-clear prompt as in StartBtnHandler, but it does not start a fight afterwards.
    /// </summary>
    public void ClearCDTime()
    {
        //提示花钱去掉cd
        var tipstxt = Singleton<StringTableReader>.instance.GetItem("ArenaCleanCDTimeComfirm", Singleton<ArenaReader>.instance.frame.ResetCDScore);
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(tipstxt, (result) =>
        {
            if (result == MessageBoxManager.Result.Ok)
            {
                StartCoroutine(BuyClearCDTime());
            }
        }, true);
    }

    /// <summary>
    /// Waits for the clear coroutine to finish before sending the challenge request.
    /// </summary>
    IEnumerator BuyClearCDTimeAndStart(ArenaRankerInfo info)
    {
        yield return StartCoroutine(BuyClearCDTime());
        StartCoroutine(WaitForReq(info));
    }

    IEnumerator BuyClearCDTime()
    {
        var req = new RALSAVO.SGSArenaReq()
        {
            opt = 64,
            playerID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            playerType = RALSAVO.ArenaPlayerType.APT_PLAYER,
        };
        var net = new WaitForResp<RALSAVO.SGSArenaReq, RALSAVO.SGSArenaResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            if (myInfo != null)
            {
                // Setting cdtime to the current server time makes Update's remaining time 0, which
                // hides the timer, and lets the next StartBtnHandler call start the fight.
                myInfo.cdtime = Singleton<TimeManager>.instance.GetServerSeconds();
            }
        }
    }

    /// <summary>
    /// Sends the opt 4 challenge for the chosen entry. On success it stores the opponent and the
    /// player's own entry in the statics that LoadOpponents uses to show the rank change when the
    /// panel is enabled again.
    /// </summary>
    IEnumerator WaitForReq(ArenaRankerInfo info)
    {
        var req = new RALSAVO.SGSArenaReq()
        {
            playerID = info.roleID,
            playerType = info.playerType,
            opt = 4,
        };
        var net = new WaitForResp<RALSAVO.SGSArenaReq, RALSAVO.SGSArenaResp>(req, true);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            lastAttackRoleInfo = info;
            lastMyAttackRoleInfo = FindRankerInfo(SingletonMonoBehaviour<RoleManager>.instance.RoleId, ArenaPlayerType.APT_PLAYER);
            SingletonMonoBehaviour<AmusementCenterManager>.instance.SetRestore(AmusementCenterManager.AmusementType.Arena);
        }
    }

    /// <summary>
    /// Any notification type other than ArenaNoti_None reloads the ranking and personal info.
    /// </summary>
    void SGSArenaNoti(RALSAVO.SGSArenaNoti noti)
    {
        if (noti.type != ArenaNoti.ArenaNoti_None)
        {
            StartCoroutine(LoadOpponents());
        }
    }

    /// <summary>
    /// Removes the ItemProxy subscription made in Start, so the singleton no longer calls into this
    /// destroyed panel.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<ItemProxy>.instance.ArenaAvatarsChange -= ArenaAvatarsChange;
    }
}
