/*
 * Runs a themed collection activity. The server lists items the player should collect and reward
 * tiers that unlock at certain collection counts, and this code turns both into rows on the
 * activity panel, a red-point count and reward claims. RegisterInfoEvent shows or removes the menu
 * entry according to the activity's time window; while the activity is open, it also requests the
 * lists and listens for item changes. The item1s and item2s lists hold the server data.
 * UpdateItem1Info and UpdateItem2Info build the view rows from these lists and from local tables,
 * sharing totalCount, so the first must run before the second. GetPrizeReq claims a tier and then
 * updates its row and the red point.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using RALSAVO;
using Random = UnityEngine.Random;
/// <summary>
/// Server record of an item to collect: its id and the number the server sent with it.
/// </summary>
public class Item1s
{
    public uint _nId;
    public int _number;
}

/// <summary>
/// Server record of a reward tier and whether it has already been claimed.
/// </summary>
public class Item2s
{
    public uint _nid;
    public bool _isReceived;
}

public class AutumnFestivityProxy : Singleton<AutumnFestivityProxy>
{
    /// <summary>
    /// Count of owned collection items; UpdateItem1Info builds it up, and UpdateItem2Info reads it
    /// and then resets it to 0.
    /// </summary>
    private int totalCount = 0;
    /// <summary>
    /// Row data shown in the two lists. Indices here are display indices, which can differ from
    /// indices into item1s and item2s because some rows are skipped.
    /// </summary>
    private List<AutumnFestivityItem1Vo> Item1Count = new List<AutumnFestivityItem1Vo>();
    private List<AutumnFestivityItem2Vo> Item2Count = new List<AutumnFestivityItem2Vo>();
    private List<Item1s> item1s = new List<Item1s>();
    private List<Item2s> item2s = new List<Item2s>();

    public void ShowAutumnFestivityPanel()
    {
        // Rows are built only after the panel has loaded, and then the exit and receive callbacks
        // are attached.
        UIManager.instance.AddPanelStartAsync(UIPath.AutumnFestivityPanel, delegate (GameObject go)
        {
            UpdateItem1Info();
            UpdateItem2Info();
            AutumnFestivityPanel.Action_Exit = PanelExit;
            AutumnFestivityItem2.Action_Receive = GoReceive;
        });
    }

    #region 获取信息
    public void RegisterInfoEvent()
    {
        ActivityAllInfokey key = new ActivityAllInfokey();
        key.type = (int)ActivityListType.DreamAutumn;
        key.bigtype = ActBigtype.EActivityOpen;
        List<ActivityAllInfo> infos = new List<ActivityAllInfo>();
        infos.Clear();
        infos = ActProxy.instance.GetListActivityAllInfo(key, true);
        if (infos == null || infos.Count == 0)
        {
            return;
        }

        // The activity counts as closed when Open is 0 or the server time is outside PreTime to
        // PrizeTime. Closing removes the menu entry and stops listening for item changes.
        if (infos[0].Frameinfo.Open == 0 || infos[0].Frameinfo.PrizeTime < TimeManager.instance.GetServerSeconds() || infos[0].Frameinfo.PreTime > TimeManager.instance.GetServerSeconds())
        {
            WorldMapManager.instance.RemoveMenu(WorldMapManager.MenuType.ThemeActivity);
            ItemProxy.instance.ItemChangeHandler -= ItemChanged;
        }
        else
        {
            WorldMapManager.instance.AddMenu(WorldMapManager.MenuType.ThemeActivity);
            ItemProxy.instance.ItemChangeHandler += ItemChanged;
            CoroutineProvider.instance.StartCoroutine(GetActivityInfoReq());
        }

    }

    public IEnumerator GetActivityInfoReq()
    {
        WaitForResp<ACSGetDreamAutumnRewardInfoReq, ACSGetDreamAutumnRewardInfoResp> net = new WaitForResp<ACSGetDreamAutumnRewardInfoReq, ACSGetDreamAutumnRewardInfoResp>(new ACSGetDreamAutumnRewardInfoReq()
        {
            roleID = RoleManager.instance.myPlayerData.publicInfo.RoleID
        }, true);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        var err = net.error;
        {
            // The lists are rebuilt only when there was no transport error and the server code is
            // 0; otherwise the previous lists are kept.
            if (!err.HasValue)
            {
                if (net.resp.nErrorCode == 0)
                {
                    item1s.Clear();
                    item2s.Clear();
                    foreach (var v in net.resp.arrScii)
                    {
                        Item1s _item1 = new Item1s();
                        _item1._nId = (uint)v.shouldCollectedItemID;
                        _item1._number = v.itemNumber;
                        if (!item1s.Contains(_item1))
                        {
                            item1s.Add(_item1);
                        }
                    }
                    foreach (var v in net.resp.arrRii)
                    {
                        Item2s _item2s = new Item2s();
                        _item2s._nid = (uint)v.rewardItemId;
                        _item2s._isReceived = v.isReceived;
                        if (!item2s.Contains(_item2s))
                        {
                            item2s.Add(_item2s);
                        }
                    }
                    // Only the red point is refreshed here; the panel rows change on the next run
                    // of UpdateItem1Info and UpdateItem2Info.
                    CheckReceiveState();
                }
            }
        }
    }
    #endregion

    #region 道具1
    /// <summary>
    /// Builds one row per collection item that has a table entry, has item data and matches the
    /// player's gender exactly. Each row is marked owned or not, and owned rows are added to
    /// totalCount.
    /// </summary>
    private void UpdateItem1Info()
    {
        AutumnFestivityPanel _view = UIManager.instance.GetPanelComp<AutumnFestivityPanel>(UIPath.AutumnFestivityPanel);
        if (_view == null)
        {
            return;
        }
        _view.m_Items1.Action_ShowItems = ShowItem1;
        Item1Count.Clear();
        if (item1s != null)
        {
            for (int i = 0; i < item1s.Count; i++)
            {
                ThemeActivityTable.TInfo tInfo = ThemeActivityTable.instance.GetItem(item1s[i]._nId);
                if (tInfo == null)
                {
                    continue;
                }
                ItemData _itemData = ItemReader.instance.GetItem(item1s[i]._nId);
                if (_itemData == null)
                {
                    continue;
                }
                if (_itemData.Gender != RoleManager.instance.RoleGender)
                {
                    continue;
                }
                AutumnFestivityItem1Vo vo = new AutumnFestivityItem1Vo();
                string itemName = _itemData.Name;
                if (_itemData.isSuitBox)
                {
                    int _num = 0;
                    int _total = 0;
                    foreach(var _goodinfo in _itemData.paramss)
                    {
                        ItemData _goodData = ItemReader.instance.GetItem(_goodinfo.Key);
                        if(_goodData == null)
                        {
                            continue;
                        }
                        if(!_goodData.isBeauty && !_goodData.isCloth)
                        {
                            continue;
                        }
                        _total++;
                        if (ItemProxy.instance.GetItemCountByItemID((int)_goodData.Id) >= 1)
                        {
                            _num ++;
                        }
                    }
                    // A suit box counts as owned only when every part is owned, and its name shows
                    // progress, for example "Name(2/5)". Parts that are neither beauty nor cloth
                    // are left out of the total.
                    itemName = string.Format("{0}({1}/{2})", itemName, _num, _total);
                    // A suit box with no beauty or cloth parts shows (0/0) and counts as owned,
                    // since 0 >= 0.
                    vo.hasSign = _num >= _total ? true : false;
                }
                else
                {
                    // A plain item counts as owned when at least one of it is in the inventory.
                    if (ItemProxy.instance.GetItemCountByItemID((int)tInfo.itemId) >= 1)
                    {
                        vo.hasSign = true;
                    }
                }
                vo.itemId = tInfo.itemId;
                vo.info = tInfo.background;
                vo.name = itemName;
                vo.nameColor = tInfo.nameColor;
                if (vo.hasSign)
                {
                    totalCount++;
                }
                vo.btnLabel = tInfo.detail;
                string iconPath = StoreProxy.GetItemIconPath(_itemData);
                vo.icon = iconPath;
                Item1Count.Add(vo);

            }
        }
        // ResetContent sizes the list to the number of rows built, and ShowItem1 fills each
        // visible row.
        _view.m_Item1List.ResetContent(Item1Count.Count, true);
    }

    private void ShowItem1(WrapContentImpl<AutumnFestivityItem1> impl, int index, int deIndex)
    {
        // Ignores indices outside the rows that were built.
        if (index < 0 || index >= Item1Count.Count)
        {
            return;
        }
        impl.SetItem(index, Item1Count[index]);

    }

    /// <summary>
    /// Installed on ItemChangeHandler while the activity is open. A change in ownership can unlock
    /// tiers, so both lists are rebuilt in order and then the red point is updated.
    /// </summary>
    private void ItemChanged()
    {
        UpdateItem1Info();
        UpdateItem2Info();
        CheckReceiveState();
    }
    #endregion

    #region 领取
    public void RegisterEvent()
    {
       
    }

    /// <summary>
    /// Installed as AutumnFestivityItem2.Action_Receive; it runs the claim request as a coroutine.
    /// </summary>
    private void GoReceive(uint id, int index)
    {
        CoroutineProvider.instance.StartCoroutine(GetPrizeReq(id, index));
    }
    #endregion

    #region 道具2
    /// <summary>
    /// Builds one row per reward tier whose prize item exists and either matches the player's
    /// gender or is common. In the prize array, prize[0] is the item id and prize[1] is its count.
    /// </summary>
    private void UpdateItem2Info()
    {
        AutumnFestivityPanel _view = UIManager.instance.GetPanelComp<AutumnFestivityPanel>(UIPath.AutumnFestivityPanel);
        if (_view == null)
        {
            return;
        }
        _view.m_Items2.Action_ShowItems = ShowItem2;
        Item2Count.Clear();
        if (item2s != null)
        {
            for (int i = 0; i < item2s.Count; i++)
            {
                ThemeActivitySeverTable.TInfo tInfo = ThemeActivitySeverTable.instance.GetItem(item2s[i]._nid);
                if (tInfo == null)
                {
                    continue;
                }
                var itemIndex = tInfo.prize[0];
                var itemCount = tInfo.prize[1];
                ItemData _itemData = ItemReader.instance.GetItem(itemIndex);
                if (_itemData == null)
                {
                    continue;
                }
                if (_itemData.Gender != RoleManager.instance.RoleGender && _itemData.Gender != GenderPolicy.COMMON)
                {
                    continue;
                }
                AutumnFestivityItem2Vo vo = new AutumnFestivityItem2Vo();
                vo.itemId = itemIndex;
                vo.name = _itemData.Name;
                vo.taskId = tInfo.id;
                // vo.index keeps the tier's position in item2s, because skipped tiers make display
                // positions differ; GetPrizeReq uses it to find the row again.
                vo.index = i;
                // When a tier's condition equals the number of collection items, the collect-all
                // text is shown instead of the numbered condition.
                if (tInfo.condition == item1s.Count)
                {
                    vo.collectCount = Singleton<StringTableReader>.instance.GetItem("themeActivity_collectAll");
                }
                else
                {
                    vo.collectCount = string.Format(Singleton<StringTableReader>.instance.GetItem("themeActivity_collectCondition"), tInfo.condition.ToString());
                }

                // For useMeans 1, the count is formatted as a time span, and a count of 0 sets
                // hasSign with no quantity text. For useMeans 2, the count is shown with a unit
                // suffix. Any other value leaves both fields at their defaults.
                if (_itemData.useMeans == 1)
                {
                    if (itemCount == 0)
                    {
                        vo.hasSign = true;
                        vo.quantity = string.Empty;
                    }
                    else
                    {
                        vo.hasSign = false;
                        vo.quantity = DateTimeUtils.TimeFormat3((int)itemCount);
                    }
                }
                else if (_itemData.useMeans == 2)
                {
                    vo.hasSign = false;
                    vo.quantity = (int)itemCount + "个";
                }
                string iconPath = StoreProxy.GetItemIconPath(_itemData);
                vo.icon = iconPath;
                // An unclaimed tier unlocks once totalCount reaches its condition. For example,
                // with 3 items owned, a tier needing 2 is unlocked and a tier needing 4 is locked.
                // A claimed tier is unlocked and uses sprite 1.
                if (item2s[i]._isReceived == false && totalCount >= tInfo.condition)
                {
                    vo.lockx = false;
                    vo.changeSprite = 0;
                }
                else if (item2s[i]._isReceived == false && totalCount < tInfo.condition)
                {
                    vo.lockx = true;
                    vo.changeSprite = 0;
                }
                else if (item2s[i]._isReceived == true)
                {
                    vo.lockx = false;
                    vo.changeSprite = 1;
                }
                Item2Count.Add(vo);
            }
        }
        // Reset here so the next UpdateItem1Info counts from zero.
        totalCount = 0;
        _view.m_Item2List.ResetContent(Item2Count.Count, true);
        CheckReceiveState();
    }
    private void ShowItem2(WrapContentImpl<AutumnFestivityItem2> impl, int index, int deIndex)
    {
        if (index < 0 || index >= Item2Count.Count)
        {
            return;
        }
        impl.SetItem(index, Item2Count[index]);
        // The last row hides its divider line.
        if (index == Item2Count.Count - 1 && impl.GetItem(index) != null)
        {
            impl.GetItem(index).Line.SetActive(false);
        }
    }
    #endregion

    #region 红点
    /// <summary>
    /// Sets the activity's red point to the number of unclaimed tiers whose condition is met. Owned
    /// items are counted by whether the inventory holds a unit for the table item id, so unlike
    /// totalCount this count ignores gender and suit parts.
    /// </summary>
    public void CheckReceiveState()
    {
        int num1 = 0;
        int num2 = 0;

        if (item1s != null)
        {
            for (int i = 0; i < item1s.Count; i++)
            {
                ThemeActivityTable.TInfo tInfo = ThemeActivityTable.instance.GetItem(item1s[i]._nId);
                // A missing table row ends the method before the red point is set, so the previous
                // count stays on screen.
                if (tInfo == null)
                {
                    return;
                }
                if (ItemProxy.instance.GetItemUnitByItemID((int)tInfo.itemId) != null)
                {
                    num1++;
                }
            }
        }
        if (item2s != null)
        {
            for (int i = 0; i < item2s.Count; i++)
            {
                ThemeActivitySeverTable.TInfo tInfo = ThemeActivitySeverTable.instance.GetItem(item2s[i]._nid);
                if (tInfo == null)
                {
                    return;
                }

                int conditionNum = tInfo.condition;

                // For example, with 3 items owned and unclaimed tiers needing 2 and 4, the
                // red-point count is 1.
                if (item2s[i]._isReceived == false && num1 >= conditionNum)
                {
                    num2++;
                }
            }
        }
        RedpointProxy.instance.SetPointInfo(RedpointType.AutumnFestivity, num2);
    }
    #endregion

    #region 退出
    private void PanelExit()
    {
        UIManager.instance.DestroyPanel(UIPath.AutumnFestivityPanel);
    }
    #endregion

    /// <summary>
    /// Claims the tier with this id; index is the tier's position in item2s.
    /// </summary>
    public IEnumerator GetPrizeReq(uint id, int index)
    {
        WaitForResp<ACSReceiveDreamAutumnRewardReq, ACSReceiveDreamAutumnRewardResp> net = new WaitForResp<ACSReceiveDreamAutumnRewardReq, ACSReceiveDreamAutumnRewardResp>(new ACSReceiveDreamAutumnRewardReq()
        {
            rewardId = (int)id
        }, true);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        var err = net.error;
        {
            if (!err.HasValue)
            {
                if (net.resp.nErrorCode == 0)
                {
                    // The local flag is set before the table lookup, so it stays set even if the
                    // lookup or the view steps below return early.
                    item2s[index]._isReceived = true;
                    ThemeActivitySeverTable.TInfo tInfo = ThemeActivitySeverTable.instance.GetItem(id);
                    if (tInfo == null)
                    {
                        yield break;
                    }
                    var itemIndex = tInfo.prize[0];
                    var itemCount = tInfo.prize[1];
                    ItemBase _item = new ItemBase();
                    _item.nItemID = (int)itemIndex;
                    _item.nQuantity = itemCount;
                    List<ItemBase> _baseList = new List<ItemBase>();
                    _baseList.Add(_item);
                    // Shows the prize as a reward view containing one item, passing 1f along.
                    CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardView(_baseList, 1f));
                    AutumnFestivityPanel _view = UIManager.instance.GetPanelComp<AutumnFestivityPanel>(UIPath.AutumnFestivityPanel);
                    if (_view == null)
                    {
                        yield break;
                    }
                    // Maps the item2s index to a display row through vo.index; a tier that was
                    // skipped, or whose row is not on screen, is not updated.
                    int showIndex = Item2Count.FindIndex(v => v.index == index);
                    var row = showIndex >= 0 ? _view.m_Items2.GetItem(showIndex) : null;
                    if (row != null)
                    {
                        row.SetRecieved();
                    }
                }
                else
                {
                    MessageBoxManager.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("Get_Error"));
                }
            }
        }
        // Runs after failures and after the success path, but not after either early yield break.
        CheckReceiveState();
    }
}
