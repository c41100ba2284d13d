/*
 * Runs a nine-hole whack-a-mole raffle for the activity picked in LuckyActivityPanel. Awake
 * subscribes to five server replies and asks for the raffle info, and each handler ignores
 * messages for another activity key. A click on a mole checks the cost item and asks the server to
 * open that position. The reply shows either a prize or the bomb; the bomb ends the round and
 * reveals what is left. m_prizesList holds the shared state: each entry has a 1-based grid id, an
 * itemID that is 0 for the bomb, and a received flag. Two tabs list big-prize records from the
 * cached info.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

public class MouseHitForActivePanel : BasePanel
{
    /// <summary>
    /// PlaySound uses this value to pick the clip it assigns before playing.
    /// </summary>
    private enum EAudio
    {
        Hit,
        Bomb,
    }

    /// <summary>
    /// These values are compared with m_tab.SelecedIndex, so their order must match the tab order.
    /// </summary>
    private enum ERecord
    {
        OtherBigPrize,
        MyBigPrize
    }

    public AudioClip hitAudioClip;
    public AudioClip boomAudioClip;

    public GameObject bigPrizeRoot;

    /// <summary>
    /// Showcase slots filled by BigPrizeShow; any slot beyond the filtered prize count is hidden.
    /// </summary>
    public List<GameObject> itemList = new List<GameObject>();

    public SimpleToggle RecordSelection;
    public UIToggleGroup m_tab;

    public BaseItemBox baseItemBox;
    public UILabel itemNumLabel;
    public UILabel costNumLabel;
    public GameObject shubiao;

    public GameObject rewardsGrids;
    public GameObject normalMouseGrids;
    public GameObject hitMouseGrids;
    public GameObject bombMouseGrids;
    /// <summary>
    /// InitList fills each list in Start with its grid's children m_0 to m_8, so a 1-based position
    /// pos sits at index pos - 1 in all four lists.
    /// </summary>
    public List<GameObject> normals = new List<GameObject>();
    public List<GameObject> hits = new List<GameObject>();
    public List<GameObject> bomps = new List<GameObject>();
    public List<GameObject> items = new List<GameObject>();

    //  敲击出来的奖品
    List<RafflePrize> m_prizesList = new List<RafflePrize>();

    public GameObject buyBtn;
    public GameObject reflushBtn;
    public GameObject checkRewards;
    public GameObject changePrizeBtn;
    public UIButton readmeBtn;

    public UIWrapContentEx Records;

    /// <summary>
    /// Gates onClickMouse. It is set true when raffle info or a restart arrives, and false after a
    /// bomb or when only one unopened entry is left.
    /// </summary>
    bool m_bPlaying = false;

    /// <summary>
    /// Cost per hit, stored by ShowCost from the latest info or raffle reply. It stays null until
    /// the first info reply, which is why CheckItemChange checks it.
    /// </summary>
    private ItemBase m_itemCost;

    float lastUpdate = 0f;

    /// <summary>
    /// Time of the last accepted click; onClickMouse uses it for its 0.75 second throttle.
    /// </summary>
    float lastClickTime;

    /// <summary>
    /// Picks the self or others text format in OnInitializeItem; SetPage sets it together with the
    /// tab.
    /// </summary>
    private bool m_bSelfRecord = false;

    /// <summary>
    /// Activity being played, taken from the LuckyActivityPanel selection in Awake. Every request
    /// sends its sub type and start time.
    /// </summary>
    private ActKey m_actKey = null;

    /// <summary>
    /// If no key is found, Awake returns before any observer or item handler is registered, so none
    /// of the server reply handlers are ever subscribed.
    /// </summary>
    private void Awake()
    {
        LuckyActivityPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<LuckyActivityPanel>(UIPath.LuckyActivityPanel,false);
        if(panel != null)
        {
            m_actKey = panel.GetSelectedActType();
        }

        if(m_actKey == null)
        {
            Debug.LogError("MouseHitForActivePanel actKey is null");
            return;
        }

        //  监听远端通知与回复
        observer.Add<RaffleInfo>(Singleton<NewActivityProxy>.instance.OnActRaffleInfo, OnActRaffleInfo);
        observer.Add<RaffleResult>(Singleton<NewActivityProxy>.instance.OnActRaffle, OnActRaffle);
        observer.Add<RaffleRefreshResult>(Singleton<NewActivityProxy>.instance.OnACTRaffleRefreshNoti, OnACTRaffleRefreshNoti);
        observer.Add<PrizeNotiResult>(Singleton<NewActivityProxy>.instance.OnACTGetPrizeNoti, OnACTGetPrizeNoti);
        observer.Add<RaffleBatchResult>(Singleton<NewActivityProxy>.instance.OnACTRaffleBatch, OnACTRaffleBatch);

        //  请求抽奖信息
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(SingletonMonoBehaviour<ServerMsgManager>.instance.ReqActGetRaffleInfo(
            SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            (int)m_actKey._actSubType, 
            m_actKey._startTime));

        // Removed again in OnDestroy; the handler reads m_itemCost, so it does nothing until the
        // info reply has set it.
        Singleton<ItemProxy>.instance.ItemChangeHandler += this.CheckItemChange;
    }

    void Start()
    {
        UIEventListener.Get(buyBtn).onClick += this.onClick;
        UIEventListener.Get(reflushBtn).onClick += this.onClick;
        UIEventListener.Get(checkRewards).onClick += this.onClick;
        UIEventListener.Get(changePrizeBtn).onClick += this.onClick;

        EventDelegate.Set(readmeBtn.onClick, () =>
        {
            Singleton<SystemProxy>.instance.ShowCommonRule("MouseHit_rule");
        });

        // Only the mole grid gets the click callback and stays visible; the hit, bomb and reward
        // grids start hidden.
        InitList(9, normals, normalMouseGrids,  this.onClickMouse, false, false);
        InitList(9, hits, hitMouseGrids, null, true, true);
        InitList(9, bomps, bombMouseGrids, null, true, true);
        InitList(9, items, rewardsGrids, null, true, true);

        Records.onInitializeItem = this.OnInitializeItem;

        EventDelegate.Add(m_tab.OnToggleChange, TabChangeHandler);

        shubiao.SetActive(false); 
    }

    /// <summary>
    /// Sets up the round's starting state: opened entries are drawn, the cost is shown, the others
    /// tab is selected and the showcase is refreshed before play is enabled.
    /// </summary>
    void OnActRaffleInfo(RaffleInfo raffleInfo)
    {
        if (raffleInfo == null || m_actKey == null)
        {
            return;
        }

        if (!m_actKey.isEquals(NewActType.NewActType_Raffle, raffleInfo.actSubType, raffleInfo.startTime))
        {
            return;
        }

        // AddRange appends to whatever the list already holds, and showOpenGrids only draws when
        // the list has exactly nine entries.
        m_prizesList.AddRange(raffleInfo.prizeList);

        showOpenGrids(m_prizesList);

        ShowCost(raffleInfo.itemCost);

        m_tab.SelecedIndex = (int)ERecord.OtherBigPrize;

        BigPrizeShow();

        m_bPlaying = true;
    }

    /// <summary>
    /// Result of one hit. nIndex is the 1-based position that was hit, and an itemID of 0 in the
    /// returned prize marks the bomb.
    /// </summary>
    void OnActRaffle(RaffleResult raffleResult)
    {
        if (raffleResult == null || m_actKey == null)
        {
            return;
        }

        if (!m_actKey.isEquals(NewActType.NewActType_Raffle, raffleResult.actSubType, raffleResult.startTime))
        {
            return;
        }

        // Hides the hammer raised by onClickMouse; the GameObject argument is only read when
        // showing.
        onHover(null, false);

        bool isBomb = false;
        int pos = (int)raffleResult.nIndex;
        // Positions outside 1 to 9 are logged and dropped before any list is indexed, and the cost
        // labels are not updated for them.
        if (pos < 1 || pos > 9)
        {
            Debug.LogError("砸地鼠后返回的位置不对:" + pos);
            return;
        }
        if (raffleResult.rafflePrize == null)
        {
            return;
        }

        int i = pos - 1;
        isBomb = raffleResult.rafflePrize.itemID == 0;
        if (!isBomb)
        {
            // The reward cell is filled but left inactive because isShow is false.
            showRewardGrid(pos, raffleResult.rafflePrize.itemID, (uint)raffleResult.rafflePrize.quantity, false);
            //打中了，显示奖励和打中的锤头，隐藏地鼠
            Utility.Hide(normals[i]);
            Utility.Show(hits[i], true);
            Utility.Hide(items[i]);
            // items[i] was just hidden and is handed, with a 0.8 second delay, to the DelayHideOBJ
            // on the hit object.
            DelayHideOBJ ss = hits[i].GetComponent<DelayHideOBJ>();
            ss.StartHideAndShowOther(0.8f, items[i]);

            PlaySound(EAudio.Hit);
            UpdatePrizesList(raffleResult.rafflePrize);
            // IsAllGridOpened is true when exactly one entry is still unreceived. With nine
            // entries that happens right after the eighth opening, and the round stops there.
            if (IsAllGridOpened())
            {
                m_bPlaying = false;
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("CardGameOver"));
            }
        }
        else
        {
            // Marks the bomb entry received, then gives every still unreceived entry a free grid
            // id so that ShowAllRewards can put each remaining prize in its own cell.
            UpdatePrizesListWhenBomb(raffleResult.rafflePrize);
       
            PlaySound(EAudio.Bomb);
            Utility.Hide(normals[i]);
            ShowAllRewards(pos);
            m_bPlaying = false;
        }

        // Runs for both outcomes, so the owned and required counts follow each reply's cost.
        ShowCost(raffleResult.itemCost);
    }

    /// <summary>
    /// Server confirmation of a refresh. The showcase is redrawn at once, and the board is reset
    /// and refilled with the new prizes after 0.1 seconds.
    /// </summary>
    void OnACTRaffleRefreshNoti(RaffleRefreshResult raffleRefreshResult)
    {
        if (raffleRefreshResult == null || m_actKey == null)
        {
            return;
        }

        if (!m_actKey.isEquals(NewActType.NewActType_Raffle, raffleRefreshResult.actSubType, raffleRefreshResult.startTime))
        {
            return;
        }

        BigPrizeShow();

        StartCoroutine(ReStart(0.1f, raffleRefreshResult.prizeList));
    }

    /// <summary>
    /// Handles a big-prize notice. It matches on the notice's own actType, and it only redraws the
    /// record list when the notice's tab is the one on screen. The own role ID maps to MyBigPrize
    /// and any other role ID maps to OtherBigPrize.
    /// </summary>
    void OnACTGetPrizeNoti(PrizeNotiResult prizeNotiResult)
    {
        if(prizeNotiResult == null)
        {
            return;
        }

        if(!m_actKey.isEquals(prizeNotiResult.actType, prizeNotiResult.actSubType, prizeNotiResult.startTime))
        {
            return;
        }

        bool isSelf = SingletonMonoBehaviour<RoleManager>.instance.RoleId == prizeNotiResult.roleID;

        if (isSelf)
        {
            if (m_tab.SelecedIndex == (int)ERecord.MyBigPrize)
            {
                SetPage(ERecord.MyBigPrize);
            }
        } 
        else
        {
            if (m_tab.SelecedIndex == (int)ERecord.OtherBigPrize)
            {
                SetPage(ERecord.OtherBigPrize);
            }
        }
    }

    /// <summary>
    /// reset empties m_prizesList and brings back all moles before the new prizes are appended. The
    /// new entries are not drawn, so the fresh board shows only moles.
    /// </summary>
    IEnumerator ReStart(float fSeconds,List<RafflePrize> prizeList)
    {
        yield return new WaitForSeconds(fSeconds);
        reset();
        if (m_prizesList != null)
        {
            m_prizesList.AddRange(prizeList);
        }
        m_bPlaying = true;
        Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("CardReStart"));
    }

    /// <summary>
    /// Fills the showcase from the ActRafflesTable pool for the cached info's nPoolBatch. An entry
    /// is kept only if showPrize is nonzero, the item exists in ItemReader, and its gender is
    /// COMMON or matches the role's. Kept entries fill itemList in order: with 3 kept and 5 slots,
    /// slots 0 to 2 are shown and slots 3 and 4 are hidden.
    /// </summary>
    void BigPrizeShow()
    {
        RaffleInfo info = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (info == null)
        {
            return;
        }

        int batch = info.nPoolBatch;
        Dictionary<int, List<ActPoolData>> prizeDict = Singleton<ActRafflesTable>.instance.GetActBatchDict((int)m_actKey._actSubType);
        if (prizeDict == null)
        {
            return;
        }

        if (!prizeDict.ContainsKey(batch))
        {
            return;
        }

        List<ActPoolData> listActPoolData = new List<ActPoolData>();
        var _prizeList = prizeDict[batch];
        for (int i = 0; i < _prizeList.Count; i++)
        {
            if (_prizeList[i].showPrize == 0)
            {
                continue;
            }

            ItemData configItem = Singleton<ItemReader>.instance.GetItem((uint)_prizeList[i].itemID);
            if (configItem == null)
            {
                continue;
            }

            // 性别不匹配则跳过
            if (SingletonMonoBehaviour<RoleManager>.instance.RoleGender != configItem.Gender && configItem.Gender != GenderPolicy.COMMON)
            {
                continue;
            }

            listActPoolData.Add(_prizeList[i]);
        }

        for (int i = 0, count = itemList.Count; i < count; i++)
        {
            GameObject go = itemList[i];
            BaseItemBox baseBox = null;
            if (i < listActPoolData.Count)
            {
                Utility.Show(go, true);
                baseBox = go.GetComponent<BaseItemBox>();
                if (baseBox == null)
                {
                    // A slot without a BaseItemBox ends the whole method, and later slots keep
                    // their earlier state.
                    return;
                }
                else
                {
                    baseBox.setBridge((uint)listActPoolData[i].itemID, (uint)listActPoolData[i].nQuantity, true);
                }
            }
            else
            {
                Utility.Hide(go);
            }
        }

    }

    /// <summary>
    /// Copies the server's id and received flag onto the first unreceived entry with the same
    /// itemID. Received entries are skipped, so repeated item IDs match different entries across
    /// hits.
    /// </summary>
    private void UpdatePrizesList(RafflePrize rafflePrize)
    {
        for (int i = 0; i < m_prizesList.Count; i++)
        {
            if(m_prizesList[i].received != 0)
            {//如果已经抽過的，直接过
                continue;
            }

            if (m_prizesList[i].itemID == rafflePrize.itemID)
            {
                m_prizesList[i].id = rafflePrize.id;
                m_prizesList[i].received = rafflePrize.received;
                break;
            }
               
        }
    }

    private void UpdatePrizesListWhenBomb(RafflePrize rafflePrize)
    {
        UpdatePrizesList(rafflePrize);
        AllocateUnReceivedID();
    }

    //  分配没抽到过的位置ID
    private void AllocateUnReceivedID()
    {
        //  构建一个位置表
        Dictionary<int, int> IDDict = new Dictionary<int, int>();
        // Keys 1 to 9 are the grid ids. Ids held by received entries are removed, and the
        // remaining keys go, in enumeration order, to the unreceived entries in list order. For
        // example, received ids 2 and 5 leave seven free keys for the seven other entries. There
        // must be at least as many free keys as unreceived entries, or valList[i] throws.
        for (int i = 1; i <= 9; i++)
        {
            IDDict.Add(i, 0);
        }

        //  记录没抽到过的索引
        List<int> indexList = new List<int>();
        for (int i = 0; i < m_prizesList.Count; i++)
        {
            RafflePrize prize = m_prizesList[i];
            if (prize.received == 0)
            {
                indexList.Add(i);
            }
            else
            {
                if (IDDict.ContainsKey(prize.id))
                {
                    IDDict.Remove(prize.id);
                }
            }
        }

        List<KeyValuePair<int, int>> valList = IDDict.ToList();
        for (int i = 0; i < indexList.Count; i++)
        {
            //  从字典中依次分发未抽到过的ID
            m_prizesList[indexList[i]].id = valList[i].Key;
        }
    }

    /// <summary>
    /// A position counts as opened only when an entry both carries that id and is received;
    /// onClickMouse sends nothing for such positions.
    /// </summary>
    private bool IsGridOpened(int pos)
    {
        for (int i = 0; i < m_prizesList.Count; i++)
        {
            if (m_prizesList[i].id == pos && m_prizesList[i].received > 0)
            {
                return true;
            }
        }
        return false;
    }

    private bool IsAllGridOpened()
    {
        //防止所有物品都砸完了，无法砸地鼠
        int surplusItem = 0;
        for (int i = 0; i < m_prizesList.Count; i++)
        {
            if (m_prizesList[i].received == 0)
            {
                surplusItem++;
            }
        }

        // Counts unreceived entries and returns true only at exactly one, so an empty list or none
        // left gives false.
        return surplusItem == 1;
    }

    /// <summary>
    /// The round is over once the bomb entry, the one with itemID 0, has been received.
    /// </summary>
    private bool IsGameOver()
    {
        for (int i = 0; i < m_prizesList.Count; i++)
        {
            if(m_prizesList[i].itemID == 0 && m_prizesList[i].received != 0)
            {
                return true;
            }
        }
        return false;
    }
    #region  记录
    /// <summary>
    /// Row callback of Records. realIndex reads into _currentRecords, and only the record's first
    /// prize is shown. Self rows use CardSelfBigPrizeMsg with the item name and time text. Other
    /// rows put the role name and item name into turntable_big_reward_self and add the time text in
    /// parentheses. An unknown item with ID 0 shows CardBomb; any other unknown ID is logged and
    /// leaves the label empty.
    /// </summary>
    void OnInitializeItem(GameObject go, int realIndex, int rowIndex)
    {
        UILabel lableText = go.GetComponent<UILabel>();
        if (lableText == null)
        {
            return;
        }

        if(_currentRecords == null)
        {
            return;
        }

        if (realIndex < _currentRecords.Count)
        {
            RaffleRecord data = _currentRecords[realIndex];
            lableText.text = string.Empty;
            if(data.prizeList.Count >= 1)
            {
                uint itemID = (uint)data.prizeList[0].nItemID;
                uint itemNum = data.prizeList[0].nQuantity;
                ItemData item = Singleton<ItemReader>.instance.GetItem(itemID);
                if (item != null)
                {
                    string itemName = StoreProxy.GetItemName(item);
                    string timeDesc = ItemProxy.GetTimeDesc((int)itemID, itemNum);
                    if(m_bSelfRecord)
                    {
                        string tempStr = string.Format(Singleton<StringTableReader>.instance.GetItem("CardSelfBigPrizeMsg"), itemName, timeDesc);
                        lableText.text = tempStr;
                    }
                    else
                    {
                        string tempStr = string.Format(Singleton<StringTableReader>.instance.GetItem("turntable_big_reward_self"), data.roleName, itemName);
                        tempStr = tempStr + "(" + timeDesc + ")";
                        lableText.text = tempStr; 
                    }
                }
                else
                {
                    if(itemID == 0)
                    {
                        lableText.text = Singleton<StringTableReader>.instance.GetItem("CardBomb");
                    }
                    else
                    {
                        Debug.LogError("  抽到的物品不存在，ItemID:" + itemID);
                    }
                }
            }
        }
    }
    #endregion
    /// <summary>
    /// Places the hammer 25 right and 30 up from the hole's local position and replays its rotation
    /// tween from the start; false only hides it.
    /// </summary>
    void onHover(GameObject go, bool value)
    {
        if (value)
        {
            shubiao.SetActive(true);
            shubiao.transform.localPosition = go.transform.localPosition + new Vector3(25f, 30f, 0);
            TweenRotation tween = shubiao.GetComponent<TweenRotation>();
            tween.ResetToBeginning();
            tween.PlayForward();
        }
        else
        {
            shubiao.SetActive(false);
        }
    }

    /// <param name="count">要查找的子物体数量</param>
    /// <param name="list">要放的list</param>
    /// <param name="parents">子物体所在的父节点</param>
    /// <param name="callback">按钮回调，如果有则添加监听，否则不添加</param>
    private void InitList(int count, List<GameObject> list, GameObject parents, UIEventListener.VoidDelegate callback,bool isHide,bool isAddDelayHideOBJ)
    {
        // Child names run from m_0 to m_(count-1), so the list index equals the name suffix. Every
        // child found gets a DelayHideOBJ added and is appended to list, which is never cleared
        // here.
        int beginInput = 0;
        beginInput = 0;
        for (int i = beginInput; i < count; i++)
        {
            GameObject addGo = GameUtils.FindGameObjectInChildrenByName(parents, "m_" + i);
            if (callback != null)
            {
                UIEventListener.Get(addGo).onClick += callback;
            }
            addGo.AddComponent<DelayHideOBJ>();

            if(isHide)
            {
                Utility.Hide(addGo);
            }

            list.Add(addGo);
        }
    }
    /// <summary>
    /// Reveals the prizes still unreceived after a bomb: each one goes into the reward cell at its
    /// id minus one and is shown. It reads exactly the first nine entries, so the list needs at
    /// least nine, and their ids must be 1 to 9, which AllocateUnReceivedID has just set up.
    /// </summary>
    private void showLeftRaffleData(List<RafflePrize> prizesList)
    {
        for (int i = 0; i < 9; i++)
        {
            RafflePrize rafflePrize = prizesList[i];
            if (rafflePrize.received == 0)
            {
                BaseItemBox item = items[rafflePrize.id - 1].GetComponent<BaseItemBox>();
                Utility.Hide(item.gameObject);
                ItemBase data = new ItemBase();
                data.nItemID = rafflePrize.itemID;
                data.nQuantity = (uint)rafflePrize.quantity;
                item.setData(data, true);
                
                Utility.Show(item.gameObject, true);
                Debug.LogError("加入格子：" + (rafflePrize.id - 1));
            }
            
        }
    }
    /// <summary>
    /// Redraws a saved board, and only when the list has exactly nine entries. Opened entries show
    /// their bomb or reward cell and hide the mole and hit. Once the bomb has been received, every
    /// entry is drawn, after AllocateUnReceivedID has given the unopened ones free ids.
    /// </summary>
    private void showOpenGrids(List<RafflePrize> prizeList)
    {
        if (prizeList == null || prizeList.Count != 9)
        {
            return;
        }

        bool isGameOver = IsGameOver();

        if(isGameOver)
        {
            AllocateUnReceivedID();
        }

        for (int i = 0; i < prizeList.Count; i++)
        {
            RafflePrize rafflePrize = prizeList[i];
            int pos = rafflePrize.id;
            if (rafflePrize.received != 0 || isGameOver)
            {
                if (rafflePrize.itemID == 0)//显示地鼠炸弹
                {
                    DelayHideOBJ bomb = bomps[pos - 1].GetComponent<DelayHideOBJ>();
                    Utility.Show(bomps[pos - 1], true);
                    Utility.Hide(normals[pos - 1]);
                    Utility.Hide(hits[pos - 1]);
                }
                else//显示物品
                {
                    showRewardGrid(pos, rafflePrize.itemID, (uint)rafflePrize.quantity, true);
                    Utility.Hide(normals[pos - 1]);
                    Utility.Hide(hits[pos - 1]);
                }
            }
        }
    }
    /// <summary>
    /// Stores the cost for onClickMouse and CheckItemChange. The icon gets only the item ID, while
    /// the labels show the owned count and the required quantity.
    /// </summary>
    private void ShowCost(ItemBase costItem)
    {
        m_itemCost = costItem;
        ItemBase item = new ItemBase();
        item.nItemID = m_itemCost.nItemID;
        baseItemBox.setData(item, true);

        int itemCount = Singleton<ItemProxy>.instance.GetItemCountByItemID(m_itemCost.nItemID, 0);
        itemNumLabel.text = itemCount.ToString();
        costNumLabel.text = m_itemCost.nQuantity.ToString();
    }

    void Update()
    {
        if (Time.time - lastUpdate > 0.5f)
        {
            lastUpdate = Time.time;
        }
    }
    private void onClickMouse(GameObject go)
    {
        // m_itemCost is set by ShowCost before m_bPlaying first turns true, so an accepted click
        // always has a cost to read.
        if (Time.time - lastClickTime > 0.75f && _canDraw && m_bPlaying)
        {
            // lastClickTime is set before the ticket check, so a click that opens the buy panel
            // still starts the 0.75 second wait.
            lastClickTime = Time.time;
            int itemCount = Singleton<ItemProxy>.instance.GetItemCountByItemID(m_itemCost.nItemID, 0);
            if (itemCount < m_itemCost.nQuantity)
            {//奖券数量不够，显示购买奖券
                Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel((uint)m_itemCost.nItemID, null);
                return;
            }

            int i = normals.IndexOf(go);
            // IndexOf gives the 0-based list index, while requests and replies use the 1-based
            // position.
            int pos = i + 1;//位置为索引+1
            Debug.LogError("敲打位置:" + pos);

            onHover(go, true);

            // For an already opened position, the hammer is raised but no request is sent.
            if (!IsGridOpened(pos))
            {
                if(m_actKey != null)
                {
                    StartCoroutine(SingletonMonoBehaviour<ServerMsgManager>.instance.ReqACTRaffle(
                        SingletonMonoBehaviour<RoleManager>.instance.RoleId,
                        (int)m_actKey._actSubType,
                        m_actKey._startTime,                      
                        pos));
                }                                                                          
            }            
        }
    }

    /// <summary>
    /// Fills the reward cell at 1-based pos and sets it active or inactive; out-of-range positions
    /// are ignored.
    /// </summary>
    private void showRewardGrid(int pos, int itemid, uint quantiry, bool isShow = true)
    {
        if (pos <= 0 || pos > items.Count)
        {
            return;
        }
        BaseItemBox item = items[pos - 1].GetComponent<BaseItemBox>();
        item.gameObject.SetActive(isShow);
        ItemBase data = new ItemBase();
        data.nItemID = itemid;
        data.nQuantity = quantiry;
        item.setData(data, true);
    }
    //没砸中
    private void ShowAllRewards(int bombPos)
    {
        // Shows the bomb at the hit cell, hides every mole, lays out the remaining prizes and
        // hides the hammer.
        DelayHideOBJ bomb = bomps[bombPos - 1].GetComponent<DelayHideOBJ>();
        Utility.Show(bomps[bombPos - 1], true);
        foreach (GameObject hideGO in normals)
        {
            Utility.Hide(hideGO);
        }
        showLeftRaffleData(m_prizesList);
        shubiao.SetActive(false);
    }

    /// <summary>
    /// Returns the board to all moles with no hits, bombs or rewards, and empties m_prizesList so
    /// the next prize list starts from zero entries.
    /// </summary>
    private void reset()
    {
        foreach (GameObject hideGO in bomps)
        {
            Utility.Hide(hideGO);
        }
        foreach (GameObject hideGO in items)
        {
            Utility.Hide(hideGO);
        }
        foreach (GameObject showGo in normals)
        {
            Utility.Show(showGo, true);
        }
        foreach (GameObject hideGO in hits)
        {
            Utility.Hide(hideGO);
        }
        m_prizesList.Clear();
        _canDraw = true;
    }

    void OnDestroy()
    {
        Singleton<ItemProxy>.instance.ItemChangeHandler -= this.CheckItemChange;
    }
    /// <summary>
    /// Shared click handler for the four buttons, which it tells apart by reference.
    /// </summary>
    private void onClick(GameObject go)
    {
        if (go == reflushBtn)
        {
            // Mid-round, a refresh costs nRefreshCost red diamonds, checked against the role's
            // Score. If the role is short, CheckEnoughAsset_AndAction gets the cost and a callback
            // that runs callBack with OK; a false result ends here. A finished round only asks for
            // confirmation with RefreshConfirm.
            if (!IsGameOver())
            {
                Debug.Log("游戏未结束刷新");
                RaffleInfo info = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
                if (info == null)
                {
                    Debug.LogError("raffleInfo is null");
                    return;
                }

                if (SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.Score < info.nRefreshCost)
                {
                    Debug.Log("红钻不够");
                    var assetCostMap0 = new Dictionary<RALSAVO.AssetType, int>() { { RALSAVO.AssetType.emRedDiamond, info.nRefreshCost } };
                    if (!StoreProxy.CheckEnoughAsset_AndAction(assetCostMap0, 
                        ()=>{callBack(MessageBoxManager.Result.OK);}))
                    {
                        Debug.Log("啥都不够");
                        return;
                    };
                }
                else
                {
                    string messageBoxContent = string.Format(Singleton<StringTableReader>.instance.GetItem("CardRefreshCostMsg"), info.nRefreshCost);
                    Singleton<MessageBoxManager>.instance.ShowMessageBox(messageBoxContent, callBack, MessageBoxManager.Style.OKAndCancle, true);
                }
            }
            else
            {
                Debug.Log("游戏结束刷新");
                var messageBoxContent = Singleton<StringTableReader>.instance.GetItem("RefreshConfirm");
                Singleton<MessageBoxManager>.instance.ShowMessageBox(messageBoxContent, callBack, MessageBoxManager.Style.OKAndCancle, true);
            }

        }
        else if (go == checkRewards)
        {
            checkAllRewards();
        }
        else if (go == buyBtn)
        {
            Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel((uint)m_itemCost.nItemID, null);
        }else if(go == changePrizeBtn)
        {
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.ChangePrizePanel, new UIData<ActKey>(m_actKey));
        }
    }

    /// <summary>
    /// Sends the refresh request only on OK. The board changes when OnACTRaffleRefreshNoti arrives,
    /// not here.
    /// </summary>
    private void callBack(MessageBoxManager.Result value)
    {
        if (value == MessageBoxManager.Result.OK)
        {
            if (m_actKey != null)
            {
                StartCoroutine(SingletonMonoBehaviour<ServerMsgManager>.instance.ReqACTRaffleRefresh(
                    SingletonMonoBehaviour<RoleManager>.instance.RoleId, 
                    (int)m_actKey._actSubType,
                    m_actKey._startTime));
            }
        }
    }
    private void checkAllRewards()
    {
        // Once the preview panel has loaded, it lists the entries not yet received and leaves out
        // the bomb.
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.LuckRewardViewPanel, (GameObject go) =>
        {
            RewardPreview reward = SingletonBehaviour<UIManager>.instance.GetPanelComp<RewardPreview>(UIPath.LuckRewardViewPanel, false);
            List<ItemBase> listItemBase = new List<ItemBase>();
            foreach (var data in m_prizesList)
            {
                if (data.received != 0)
                {
                    continue;
                }
                if (data.itemID == 0)
                {
                    continue;
                }
                ItemBase item = new ItemBase();
                RafflePrize currData = data;
                item.nItemID = currData.itemID;
                item.nQuantity = (uint)currData.quantity;
                listItemBase.Add(item);
            }
            reward.InitView(listItemBase, string.Empty);

        });
    }

    /// <summary>
    /// The UIPlaySound lives on the hammer object and is added at volume 1 on first use. The clip
    /// is swapped on each call, so one component plays both sounds.
    /// </summary>
    void PlaySound(EAudio audio)
    {
        if (shubiao == null)
        {
            return;
        }
        UIPlaySound sound = shubiao.transform.GetComponent<UIPlaySound>();
        if (sound == null)
        {
            sound = shubiao.transform.gameObject.AddComponent<UIPlaySound>();
            sound.volume = 1;
        }
        if (audio == EAudio.Hit)
        {
            sound.audioClip = hitAudioClip;
        }
        else if (audio == EAudio.Bomb)
        {
            sound.audioClip = boomAudioClip;
        }
        sound.Play();
    }

    /// <summary>
    /// Pool batch notice; only the showcase is redrawn.
    /// </summary>
    void OnACTRaffleBatch(RaffleBatchResult result)
    {
        if(result == null)
        {
            return;
        }

        if(m_actKey == null)
        {
            return;
        }

        if(!m_actKey.isEquals(NewActType.NewActType_Raffle, result.actSubType, result.startTime))
        {
            return;
        }

        BigPrizeShow();
    }

    void CheckItemChange()
    {
        // Updates only the owned count; the required count stays as the last ShowCost set it.
        if(itemNumLabel != null && m_itemCost != null)
        {
            int itemCount = Singleton<ItemProxy>.instance.GetItemCountByItemID(m_itemCost.nItemID, 0);
            itemNumLabel.text = itemCount.ToString();
        }
    }

    void TabChangeHandler()
    {
        SetPage((ERecord)m_tab.SelecedIndex);
    }

    /// <summary>
    /// Rebuilds _currentRecords from the cached RaffleInfo for the chosen tab, or empties the list
    /// view if no info is cached, then resets Records to the new row count.
    /// </summary>
    void SetPage(ERecord index)
    {
        _currentRecords.Clear();
        RaffleInfo info = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);

        if(info == null)
        {
            Records.ResetContent(0, true, false);
            return;
        }

        if (index == ERecord.OtherBigPrize)
        {
            m_bSelfRecord = false;
            if (info.othersRecord != null)
            {
                _currentRecords.AddRange(info.othersRecord);
            }            
        }
        else if(index == ERecord.MyBigPrize)
        {
            m_bSelfRecord = true;
            if (info.myRecord != null)
            {
                _currentRecords.AddRange(info.myRecord);
            }                      
        }

        Records.ResetContent(_currentRecords.Count, true, false);
        Records.barValue = 1f;
    }

    /// <summary>
    /// Rows behind Records, rebuilt by SetPage and read by OnInitializeItem at realIndex.
    /// </summary>
    List<RaffleRecord> _currentRecords = new List<RaffleRecord>(); //当前选择内容
    bool _isFrist = true;
    /// <summary>
    /// Checked by onClickMouse; reset sets it back to true.
    /// </summary>
    bool _canDraw = true;
}
