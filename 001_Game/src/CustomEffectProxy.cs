using RALSAVO;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CustomEffectProxy : Singleton<CustomEffectProxy>
{
    public CustomEffectProxy()
    {
        // Removing first keeps a single subscription even if the constructor runs more than once.
        Singleton<ItemProxy>.instance.ItemChangeHandler -= Noti_ItemChangeHandle;
        Singleton<ItemProxy>.instance.ItemChangeHandler += Noti_ItemChangeHandle;
    }

    RoleEffectReader.TKey currentEffectID;
    int m_currentIndex;
    List<RoleEffectReader.TKey> currentEffect = new List<RoleEffectReader.TKey>();
    Dictionary<int, List<ulong>> currentEffectCloth = new Dictionary<int, List<ulong>>();
    List<int> currentNOLevel = new List<int>();
    List<RoleEffect> currentRoleEffect = new List<RoleEffect>();
    List<long> m_currentAllCloth = new List<long>();
    //key:装备实例id  value:m_fiterArr的index
    Dictionary<ulong, int> m_TryAvatars = new Dictionary<ulong, int>();
    //记录当前右边道具的状态
    List<ItemUnit> m_fiterArr = new List<ItemUnit>();
    List<RoleEffectReader.TInfo> levelList = new List<RoleEffectReader.TInfo>();
    uint currentItemID = 0;
    RoleEffectReader.TKey m_previewEffectID;

    public List<long> CurrentAllCloth { get { return m_currentAllCloth; } }

    #region IProxy
    public void RegisterEvent()
    {
        NetworkManager networkInstance = SingletonBehaviour<NetworkManager>.instance;

        ushort command = Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDB_MAKEEFFECT_NOTI);
        networkInstance.Register(command, Noti_MakeEffectNoti);
    }     
    #endregion

    #region 数据处理

    //初始化数据
    private void initData()
    {
        currentEffect.Clear();

        //没有造型内容
        currentNOLevel.Clear();

        currentEffectCloth.Clear();
        m_currentAllCloth.Clear();

        //临时状态先清掉
        m_TryAvatars.Clear();
    }
    #region 返回数据
    /// <summary>
    /// 所有造型列表
    /// </summary>
    public List<RoleEffectReader.TKey> GetCurrentEffect()
    {
        return currentEffect;
    }
    /// <summary>
    /// 获取实例ID下的造型等级
    /// </summary>
    public RoleEffectReader.TKey? getLevelForInsItemID(long insID)
    {
        foreach (var item in currentRoleEffect)
        {
            foreach (var itemid in item.arrItemInsID)
            {
                if (insID == (long)itemid)
                {
                    return new RoleEffectReader.TKey(item.nEffectID, item.nLevel);
                }
            }
        }
        return null;
    }
    /// <summary>
    /// 获取道具名称
    /// </summary>
    public NameColor getItemName(long insID)
    {
        NameColor nc = new NameColor();
        var itemUnit = Singleton<ItemProxy>.instance.GetItemUnit((ulong)insID);
        ItemData item = Singleton<ItemReader>.instance.GetItem((uint)itemUnit.nItemID);
        nc.name = StoreProxy.GetItemName(item);
        // The "[c]" suffix follows the rarity color tag, matching the fixed color in
        // getEffectName.
        nc.color = StoreProxy.GetEffectItemRarityColor(item.Id) + "[c]";
        return nc;
    }

    /// <summary>
    /// 获取造型名称
    /// </summary>
    public NameColor getEffectName(int itemID)
    {
        NameColor nc = new NameColor();
        ItemData item = Singleton<ItemReader>.instance.GetItem((uint)itemID);
        nc.name = StoreProxy.GetItemName(item);
        nc.color = "[" + "af733a" + "][c]";
        return nc;
    }
    #endregion

    #region
    //初始化造型服务器数据
    void ReqestData(List<RoleEffect> arr)
    {
        initData();
        // The list is held by reference; getLevelForInsItemID reads it directly, so later changes
        // to the server list show through.
        currentRoleEffect = arr;
        foreach (var item in arr)
        {
            // If the server sends the same look twice, only the first entry's bound pieces are
            // kept.
            if (currentEffectCloth.ContainsKey(item.nEffectID))
                continue;
            currentEffectCloth.Add(item.nEffectID, item.arrItemInsID);
        }

        // Every configured look is listed, with level 0 for looks the server did not return.
        foreach (var item in Singleton<RoleEffectReader>.instance.GetEffects())
        {
            var level = hasEffect(item, arr);
            //[b] id列表
            currentEffect.Add(new RoleEffectReader.TKey(item, level));
            if (level > 0)
                //[o]这个列表一直无用
                currentNOLevel.Add(item);
        }
        //这里只取绑定的数据，可能没有值
        getBindClothForEffect();
    }
    #endregion

    #endregion

    #region 打开面板 赋值界面

    /// <summary>
    /// 打开定制造型面板
    /// </summary>
    public void ShowCustomEffectPanel()
    {
        //外部彩带不存在 加载preLoad
        if(!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
        {
            return;
        }
        if(!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.Avatar))
        {
            return;
        }

        //锁定
        if (Singleton<NoticProxy>.instance.IsUnLockForLockIndex(LockIndex.CustomEffect) == false)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("CustomEffect_NoOpen"));
            return;
        }

        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<CustomEffectPanel>(UIPath.CustomEffectPanel, (panel) =>
        {
            //注册消息
            ClothEffectItem.m_actionOpenRefine = onOpenClothEffectHandle;
            ClothEffectItem.m_actionSelectItem = onSelectItemHandle;
            ClothItem.m_actionSelectCloth = onSelectClothHandle;
            EffectLevelItem.m_actionSelectLevel = onSelectLevelHandle;
            CustomEffectPanel.m_actionSetEffect = onSetEffectHandle;
            CustomEffectPanel.m_actionShowPreView = onShowPreViewHandle;
            CustomEffectPanel.m_actionQuitPreView = onShowQuitPreViewHandle;
            CustomEffectPanel.m_actionReSet = onReSetHandle;
            CustomEffectPanel.m_actionCloseLockItem = onCloseLockItemHandle;

            panel.m_leftImpl.Action_ShowItems = showLeftEffectItems;
            panel.m_leftWrap.ResetContent(currentEffect.Count, true);
            panel.m_leftImpl.selectIndex = 0;
            panel.m_rightImpl.Action_ShowItems = showRightClothItems;
            panel.m_rightWrap.SortBasedOnScrollMovement();
            // Selects the first look on open; throws if no looks are configured.
            onSelectItemHandle(currentEffect[0], 0);
            // The guide only starts before the player has the HasCustomEffect flag and when some
            // look can be upgraded now.
            if (!SingletonMonoBehaviour<RoleManager>.instance.HasDataFlag(GameDataFlag.HasCustomEffect))
            {
                bool isRed = false;
                foreach (var item in currentEffect)
                {
                    if (isRedPointForEffectKey(item))
                    {
                        isRed = true;
                        break;
                    }
                }
                if(isRed)
                {
                    Singleton<GuideProxy>.instance.BeginGuide(GuideType.MagicBoxGuide);
                }
            }
        });
    }

    /// <summary>
    /// 显示造型细化
    /// </summary>
    private void ShowEffectRefine(RoleEffectReader.TKey id)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<EffectRefinePanel>(UIPath.EffectRefinePanel, (panel) =>
        {
            EffectRefinePanel.m_actionMakeEffect = onMakeEffectHandle;
            EffectRefinePanel.m_actionCloseRefineItem = onCloserefineItemHandle;

            // The refine panel always targets the next level; for level 2 it shows the cost of
            // level 3.
            panel.currentEffect = new RoleEffectReader.TKey(id.itemId, id.level + 1);
            panel.updateMainUI((uint)id.itemId, id.level);
            panel.updateBtn(id.level);
            // At the top level no next entry exists, so the material list and guide are skipped
            // and the panel keeps only the main UI and button state.
            if (Singleton<RoleEffectReader>.instance.GetItem(new RoleEffectReader.TKey(id.itemId, id.level + 1)) == null)
                return;
            string str = Singleton<RoleEffectReader>.instance.GetItem(new RoleEffectReader.TKey(id.itemId, id.level + 1)).material;
            panel.updateUI(explainMaterial(str));
            panel.CheckGuide();
        });
    }
    #endregion

    //判断该造型的等级,
    int hasEffect(int effectID, List<RoleEffect> arr)
    {
        foreach (RoleEffect role in arr)
        {
            if (effectID == role.nEffectID)
                return role.nLevel;
        }
        return 0;
    }

    //获取effect对应的绑定衣服 {1:ins id, 2: ins id }
    Dictionary<int, long> getBindClothForEffect(int effectID)
    {
        if (!currentEffectCloth.ContainsKey(effectID))
            return null;
        Dictionary<int, long> map = new Dictionary<int, long>();
        foreach (var item in currentEffectCloth[effectID])
        {
            var itemUnit = Singleton<ItemProxy>.instance.GetItemUnit(item);
            // Skips a missing unit or template and goes on with the remaining bound pieces.
            if (itemUnit == null)
                continue;
            ItemData clothItem = Singleton<ItemReader>.instance.GetItem((uint)itemUnit.nItemID);
            if (clothItem == null)
                continue;
            int part = getBindIndex(clothItem);
            // Keeps only the first piece per slot; a second piece mapping to the same slot, or to
            // -1, is ignored.
            if (!map.ContainsKey(part))
                map.Add(part, (long)itemUnit.nItemInsID);
        }
        return map;
    }

    //获取左侧绑定的道具
    void getBindClothForEffect()
    {
        if (currentEffectCloth == null || currentEffectCloth.Count <= 0)
            return;
        Dictionary<int, long> map = new Dictionary<int, long>();
        foreach (var item in currentEffectCloth)
        {
            foreach (var insID in item.Value)
            {
                var itemUnit = Singleton<ItemProxy>.instance.GetItemUnit(insID);
                // Skips a missing unit and goes on with the remaining bound pieces.
                if (itemUnit == null)
                    continue;

                //重复判断
                if (m_currentAllCloth.Contains((long)itemUnit.nItemInsID))
                    continue;
                m_currentAllCloth.Add((long)itemUnit.nItemInsID);
            }
        }
    }

    //把item_id 对应的装备部位切换成符合包ui的格式
    int getBindIndex(ItemData itemdata)
    {
        if (itemdata.isHair)
            return 0;
        if (itemdata.isJacket)
            return 1;
        if (itemdata.isPant)
            return 2;
        if (itemdata.isShoes)
            return 3;
        //部件组合 1衣服+帽子 2衣服+披肩 3衣服+腰挂 4衣服+背饰
        if (itemdata.isCloth && itemdata.SuitList.Count >= 2)
            return (int)itemdata.SuitList[0] - 1;
        // -1 means the item fits none of the four bind slots.
        return -1;
    }
    #region 事件
    void onMakeEffectHandle(RoleEffectReader.TKey id)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(MakeEffectReq(id));
    }

    void onCloserefineItemHandle(RoleEffectReader.TKey id)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);

        //保证改等级的item的打开
        if (currentEffectID.itemId != id.itemId)
        {

        }
        else
        {
            // Level 1 means the look was just made, so the slots are enabled again only when the
            // refined look is the one still selected.
            panel.updateDisableItem(id.level == 1 ? true : false);
        }
        // Reloads looks from the server so levels and bindings match after refining, then
        // refreshes the dot.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetEffectReq());
        isRedPoint();
    }

    void onReSetHandle()
    {
        onSelectItemHandle(currentEffectID, m_currentIndex);
    }

    void onOpenClothEffectHandle(RoleEffectReader.TKey id)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        if(panel.isPreviewState)
        {
            panel.isPreviewState = false;
            onSelectItemHandle(id, m_currentIndex);
        }
        ShowEffectRefine(id);
    }

    void onCloseLockItemHandle(ulong instID)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        if(m_TryAvatars.ContainsKey(instID))
        {
            int index = m_TryAvatars[instID];
            panel.SetSelectedItem(index, false);
            m_TryAvatars.Remove(instID);
        }
    }
    #region 增幅消耗价格
    //获取消耗价格
    public void GetCost(ref int num1, ref int num2)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        if (panel != null)
        {
            num1 = panel.GetRuby();
            num2 = panel.GetCoin();
        }
    }
    #endregion
    //更新绑定消耗
    public void UpDataPrice()
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        panel.updatePrice(getBindClothForEffect(currentEffectID.itemId));
    }

    void onSelectItemHandle(RoleEffectReader.TKey id, int index)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        panel.isPreviewState = false;
        m_currentIndex = index;
        panel.m_leftImpl.selectIndex = index;
        panel.setEffectID(id, index);
        var template = Singleton<RoleEffectReader>.instance.GetItem(id);
        List<bool> temp = new List<bool>();
        // Without a template at this level (level 0, not yet made) all four parts count as locked.
        if (template == null)
        {
            temp.Add(false);
            temp.Add(false);
            temp.Add(false);
            temp.Add(false);
        }
        else
        {
            temp.Add(template.h);
            temp.Add(template.j);
            temp.Add(template.p);
            temp.Add(template.s);
        }

        // Slots are disabled when the look has no template at its current level.
        panel.updateDisableItem(template == null ? true : false);
        currentEffectID = id;
        panel.updateLockView(temp);

        //清掉已经选择的item
        List<AvatarItem> list = new List<AvatarItem>();

        //该effect对应的长期装备inid
        if (currentEffectCloth.ContainsKey(currentEffectID.itemId))
        {
            foreach (var item in currentEffectCloth[currentEffectID.itemId])
            {
                // An instance ID of 0 marks an empty bind slot.
                if (item == 0)
                    continue;
                var itemUnit = Singleton<ItemProxy>.instance.GetItemUnit(item);
                if (itemUnit == null)
                    continue;
                ItemData clothItem = Singleton<ItemReader>.instance.GetItem((uint)itemUnit.nItemID);
                if (clothItem == null)
                    continue;
                string icon = StoreProxy.GetItemIconPath(clothItem);
                string bgicon = StoreProxy.GetItemRaritySpriteEx((uint)itemUnit.nItemID);
                panel.updateLockItem(icon, bgicon, getBindIndex(clothItem), (long)item, (uint)itemUnit.nItemID);
                //装备要卸下来就取消了 这里是预览穿的装备
                AvatarItem avatarItem = new AvatarItem();
                avatarItem.nItemID = itemUnit.nItemID;
                avatarItem.nEffectID = itemUnit.nEffID;
                avatarItem.nEffLevel = itemUnit.nEffLevel;
                list.Add(avatarItem);
            }
            panel.ResetAllAvatars(list);
        }

        SetRightScrollView(temp, id.itemId);
    }

    void onSelectItemHandle(RoleEffectReader.TKey id)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        var template = Singleton<RoleEffectReader>.instance.GetItem(id);
        List<bool> temp = new List<bool>();
        if (template == null)
        {
            temp.Add(false);
            temp.Add(false);
            temp.Add(false);
            temp.Add(false);
        }
        else
        {
            temp.Add(template.h);
            temp.Add(template.j);
            temp.Add(template.p);
            temp.Add(template.s);
        }
        panel.updatePreViewLockView(temp);
        SetRightScrollView(temp, id.itemId);
    }

    void SetRightScrollView(List<bool> temp, int effectID)
    {
        m_TryAvatars.Clear();

        m_fiterArr.Clear();
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        foreach (var it in Singleton<ItemProxy>.instance.TransferItems)
        {
            // Only transfer items with a quantity of int.MaxValue count as owned wardrobe pieces
            // and are offered as candidates.
            if (it.Value.nQuantity == int.MaxValue)
            {
                ItemData item = Singleton<ItemReader>.instance.GetItem((uint)it.Value.nItemID);
                // A combined piece passes only when every part it covers (suit parts 1 to 4) is
                // unlocked for this look; the single-part checks below can also add the same unit,
                // giving duplicate rows.
                if (isLockPart(temp, item))
                {
                    m_fiterArr.Add(it.Value);
                }
                if (item.isHair && temp[0])
                {
                    m_fiterArr.Add(it.Value);
                }
                if (item.isJacket && temp[1])
                {
                    m_fiterArr.Add(it.Value);
                }
                if (item.isPant && temp[2])
                {
                    m_fiterArr.Add(it.Value);
                }
                if (item.isShoes && temp[3])
                {
                    m_fiterArr.Add(it.Value);
                }
            }
        }
        if(panel.isPreviewState)
        {
            Dictionary<int, uint> prelist = panel.PreviewList();
            foreach(var item in prelist)
            {
                for (int k = 0; k < m_fiterArr.Count; k++)
                {
                    if(m_fiterArr[k].nItemID == (long)item.Value && !m_TryAvatars.ContainsKey(m_fiterArr[k].nItemInsID))
                    {
                        //index就是滚动列表的序号
                        m_TryAvatars.Add(m_fiterArr[k].nItemInsID, k);
                    }
                }
            }
        }
        else if(currentEffectCloth.ContainsKey(effectID))
        {
            for (int k = 0; k < currentEffectCloth[effectID].Count; k++)
            {
                // Here the value is the position inside the bound list, not a row of m_fiterArr;
                // showRightClothItems rewrites it to the real row once that row is drawn.
                if (!m_TryAvatars.ContainsKey(currentEffectCloth[effectID][k]))
                    m_TryAvatars.Add(currentEffectCloth[effectID][k], k);
            }
        }
        // 5000 is beyond any real row, so no row starts highlighted after the reset.
        panel.m_rightImpl.selectIndex = 5000;
        panel.m_rightWrap.ResetContent(m_fiterArr.Count);
        //设置背包消耗显示
        panel.updatePrice(getBindClothForEffect(currentEffectID.itemId));
    }

    void onSetEffectHandle(int itemID, List<ulong> insArr)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(SetEffectReq(itemID, insArr));
    }
    void onSelectClothHandle(uint itemID, int index)
    {
        //过滤掉 已经选择的衣服
        if(index < 0 || index >= m_fiterArr.Count)
        {
            return;
        }
        ItemUnit itemUnit = m_fiterArr[index];
        if(itemUnit == null)
        {
            return;
        }
        // A piece already tried on or bound is not selected again.
        if (m_TryAvatars.ContainsKey((ulong)itemUnit.nItemInsID))
            return;
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        currentItemID = itemID;
        ItemData clothItem = Singleton<ItemReader>.instance.GetItem(itemID);
        string icon = StoreProxy.GetItemIconPath(clothItem);
        string bgicon = StoreProxy.GetItemRaritySpriteEx(itemID);

        panel.updateLockItem(icon, bgicon, getBindIndex(clothItem), (long)itemUnit.nItemInsID, clothItem.Id);
        //衣服穿上
        panel.Wear(itemID, true);
        //造型穿上
        if (panel.isPreviewState)
            panel.WearGem(itemID, m_previewEffectID);
        else
            panel.WearGem(itemID, currentEffectID);

        //设置背包消耗显示
        panel.updatePrice(getBindClothForEffect(currentEffectID.itemId));
        panel.SetSelectedItem(index, true);

        //取消部位之前选择的
        List<int> cancelAvatarList = AddTryOnAvatar(itemID, index);
        if (cancelAvatarList != null)
        {
            foreach (var item in cancelAvatarList)
            {
                panel.SetSelectedItem(item, false);
            }
        }
    }

    void onSelectClothHandle(uint itemID)
    {
        if (itemID == 0)
            return;
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        panel.Wear(itemID,true);
        ItemUnit itemUnit = Singleton<ItemProxy>.instance.GetItemUnitByItemID((int)itemID);
        ItemData clothItem = Singleton<ItemReader>.instance.GetItem(itemID);

        string icon = StoreProxy.GetItemIconPath(clothItem);
        string bgicon = StoreProxy.GetItemRaritySpriteEx(itemID);

        panel.updateLockItem(icon, bgicon, getBindIndex(clothItem), (long)itemUnit.nItemInsID, clothItem.Id);
        panel.WearGem(itemID, currentEffectID);
    }

    void onShowPreViewHandle(int effectid)
    {
        levelList.Clear();
        levelList.AddRange(Singleton<RoleEffectReader>.instance.GetItems(effectid));
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        panel.isPreviewState = true;
        panel.updateDisableItem(false);
        panel.m_LevelImpl.Action_ShowItems = showLevelEffectItems;
        // Levels start at 1 while rows start at 0, so level 3 selects row 2; onSelectLevelHandle
        // reverses this with index + 1.
        panel.m_LevelImpl.selectIndex = currentEffectID.level - 1;
        // Preview starts from the current level so wearing a piece before choosing a row still
        // shows a look.
        m_previewEffectID = currentEffectID;
        panel.m_LevelWrap.ResetContent(levelList.Count, true);
    }

    void onSelectLevelHandle(int index)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        panel.m_LevelImpl.selectIndex = index;
        m_previewEffectID = new RoleEffectReader.TKey(currentEffectID.itemId, index + 1);
        onSelectItemHandle(m_previewEffectID);
        panel.WearGem(new RoleEffectReader.TKey(currentEffectID.itemId, index + 1));
    }

    void onShowQuitPreViewHandle(RoleEffectReader.TKey id, int index)
    {
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        panel.isPreviewState = false;
        onSelectItemHandle(id, index);
    }
    #endregion

    #region item显示
    void showLevelEffectItems(WrapContentImpl<EffectLevelItem> impl, int index, int showindex)
    {
        EffectLevelItemVo item = new EffectLevelItemVo();
        item.level = levelList[index].key.level;
        item.bSelected = impl.selectIndex == index;
        item.index = index;
        impl.SetItem(index, item);
    }

    void showLeftEffectItems(WrapContentImpl<ClothEffectItem> impl, int index, int showindex)
    {
        if(index < 0 || index >= currentEffect.Count)
        {
            return;
        }
        uint itemid = (uint)currentEffect[index].itemId;
        ItemData clothItem = Singleton<ItemReader>.instance.datas[itemid];
        if (clothItem == null)
            return;
        ClothEffectItemVo effectItem = new ClothEffectItemVo();
        effectItem.tid = currentEffect[index];
        effectItem.icon = StoreProxy.GetItemIconPath(clothItem);
        effectItem.name = StoreProxy.GetItemName(clothItem);
        effectItem.currentLevel = currentEffect[index].level;
        effectItem.iconbg = StoreProxy.GetItemRaritySpriteEx(clothItem.Id);
        effectItem.isselect = impl.selectIndex == index;
        effectItem.index = index;
        effectItem.isRedPoint = isRedPointForEffectKey(currentEffect[index]);
        impl.SetItem(index, effectItem);
    }

    void showRightClothItems(WrapContentImpl<ClothItem> impl, int index, int showindex)
    {
        if (index < 0 || index >= m_fiterArr.Count)
        {
            return;
        }
        ItemUnit itemUnit = m_fiterArr[index];
        ItemData item = Singleton<ItemReader>.instance.GetItem((uint)itemUnit.nItemID);
        if (item == null)
            return;
        ClothItemVo view = new ClothItemVo();
        view.bgSprite = StoreProxy.GetItemRaritySpriteEx2(item.Id);
        view.icon = StoreProxy.GetItemIconPath(item);
        view.name = StoreProxy.GetItemName(item);
        view.namecolor = StoreProxy.GetItemRarityColor(item.Id);
        view.nameeffectcolor = StoreProxy.GetItemRarityEffectColor(item.Id);
        view.nitem = item.Id;
        view.isMake = isBindItem(itemUnit.nItemInsID);
        view.index = index;
        var isTry = m_TryAvatars.ContainsKey(itemUnit.nItemInsID);
        view.bSelected = isTry;
        var pTry = m_TryAvatars.ContainsKey(itemUnit.nItemInsID);
        if (pTry)
        {
            //修改index key 改为从服务器数据转换内存索引
            m_TryAvatars[itemUnit.nItemInsID] = index;
        }
        
        impl.SetItem(index, view);
    }
    #endregion

    ///是否是造型绑定道具
    public bool isBindItem(ulong insID)
    {
        if (currentEffectCloth.Count == 0)
            return false;
        foreach (var item in currentEffectCloth)
        {
            //是绑定的
            if (item.Value.Contains(insID))
                return true;
        }
        return false;
    }

    /// <summary>
    /// 添加默认试穿效果
    /// </summary>
    /// <param name="tryItemid"></param>
    /// <param name="iIndex"></param>
    List<int> AddTryOnAvatar(uint tryItemid, int iIndex)
    {
        if(iIndex < 0 || iIndex >= m_fiterArr.Count)
        {
            return null;
        }
        ItemData newAvatar = Singleton<ItemReader>.instance.GetItem(tryItemid);
        if (newAvatar == null)
            return null;
        List<int> currentReplace = new List<int>();
        List<ulong> intersectAvatarInses = GetIntersectTryAvatars(newAvatar);
        if (intersectAvatarInses != null)
        {
            foreach (ulong intersectAvatarId in intersectAvatarInses)
            {
                if (!m_TryAvatars.ContainsKey(intersectAvatarId))
                    continue;
                currentReplace.Add((int)m_TryAvatars[intersectAvatarId]);
                m_TryAvatars.Remove(intersectAvatarId);
            }
        }
        // The indexer replaces any existing entry for this instance rather than throwing.
        m_TryAvatars[(ulong)m_fiterArr[iIndex].nItemInsID] = iIndex;
        return currentReplace;
    }

    private List<ulong> GetIntersectTryAvatars(ItemData newAvatar)
    {
        if (newAvatar == null)
            return null;
        List<ulong> intersectAvatarIds = new List<ulong>();
        // 找到与该道具有冲突的衣服
        foreach (KeyValuePair<ulong, int> kvp in m_TryAvatars)
        {
            ItemUnit tempUnit = Singleton<ItemProxy>.instance.GetItemUnit(kvp.Key);
            if (tempUnit == null)
                continue;

            ItemData tempAvatar = Singleton<ItemReader>.instance.GetItem((uint)tempUnit.nItemID);
            // Titles never clash with clothing, so they are never replaced.
            if(tempAvatar == null || tempAvatar.isTitle)
            {
                continue;
            }
            if (newAvatar.IsIntersect(tempAvatar))
            {
                intersectAvatarIds.Add(kvp.Key);
            }
            else
            {
                continue;
            }
        }
        return intersectAvatarIds;
    }

    public List<KeyValuePair<int, int>> explainMaterial(string str)
    {
        List<KeyValuePair<int, int>> result = new List<KeyValuePair<int, int>>();
        if (string.IsNullOrEmpty(str))
        {
            // Null, not an empty list, for missing material text; callers must check for it.
            return null;
        }
        // Format is "ID-num,ID-num", e.g. "1001-3,1002-5" gives (1001,3) and (1002,5). An entry
        // without '-' or with non-numeric text throws.
        string[] strs = str.Split(',');
        //类型是ID-num,类型是ID-num
        foreach (string tempStr in strs)
        {
            string[] two = tempStr.Split('-');
            int typeid = int.Parse(two[0]);
            int num = int.Parse(two[1]);
            KeyValuePair<int, int> kv = new KeyValuePair<int, int>(typeid, num);
            result.Add(kv);
        }
        return result;
    }

    private bool isLockPart(List<bool> temp, ItemData itemdata)
    {
        if (itemdata == null)
        {
            return false;
        }
        if (itemdata.isCloth)
        {
            if (itemdata.SuitList.Count >= 2)
            {
                foreach (var item in itemdata.SuitList)
                {
                    // Suit parts above 4 have no lock flag and are ignored; parts 1 to 4 index
                    // temp as 0 to 3.
                    if ((int)item > 4)
                        continue;
                    if (!temp[(int)item - 1])
                        return false;
                }
            }
            else
            {
                // A combined piece with fewer than two suit parts is not treated as a lock part.
                return false;
            }
        }
        else
            return false;
        return true;
    }

    ///检查该id的所有消耗是否都充足
    public bool isRedPointForEffectKey(RoleEffectReader.TKey id)
    {
        // Same rule as the refine panel: the dot depends on materials for level + 1, and a look
        // already at its top level never shows one.
        if (Singleton<RoleEffectReader>.instance.GetItem(new RoleEffectReader.TKey(id.itemId, id.level + 1)) == null)
            return false;
        string str = Singleton<RoleEffectReader>.instance.GetItem(new RoleEffectReader.TKey(id.itemId, id.level + 1)).material;
        List<KeyValuePair<int, int>> list = explainMaterial(str);
        if (list == null)
            return false;
        foreach (KeyValuePair<int, int> ke in list)
        {
            // Each entry is item type ID and required count; one short material clears the dot.
            // Currency is not checked here.
            int num = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)ke.Key, 0);
            //不足
            if (ke.Value > num)
                return false;
        }
        return true;
    }

    void isRedPoint()
    {
        foreach (RoleEffectReader.TKey item in currentEffect)
        {
            if (isRedPointForEffectKey(item))
            {
                Singleton<RedpointProxy>.instance.SetPointInfo((int)RedpointType.CustomEffect, 1);
                return;
            }
        }
        Singleton<RedpointProxy>.instance.SetPointInfo((int)RedpointType.CustomEffect, 0);
    }

    /// <summary> 检查材料和作为消耗的金币和钻石是否够</summary>
    public bool isEnoughChangeCost(RoleEffectReader.TKey id)
    {
        // Only the ruby and coin shown on the panel are compared; id and material counts are not
        // used, and with no panel open the answer is false.
        PlayerData data = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData;
        CustomEffectPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        if (panel == null)
        {
            return false;
        }

        // 检查消耗物品和绑定物品
        if (data.privateInfo.GCoin >= panel.GetCoin() && data.privateInfo.Score >= panel.GetRuby())
        {
            return true;
        }
        return false;
    }
    #region net

    /// <summary>
    /// 造型 获取
    /// </summary>
    public IEnumerator GetEffectReq(bool isRefresh = false)
    {
        PDBGetEffectReq req = new PDBGetEffectReq() { nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId };
        WaitForResp<PDBGetEffectReq, PDBGetEffectResp> net = new WaitForResp<PDBGetEffectReq, PDBGetEffectResp>(req);

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.resp != null && net.resp.nErrorCode == 0)
        {
            //根据服务器数据初始化左侧信息
            ReqestData(net.resp.arrEffect);
            // Re-selects the stored look and row so the right list and avatar match the new server
            // data.
            if (isRefresh)
            {
                onSelectItemHandle(currentEffectID, m_currentIndex);
            }
            ReplaceClothPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ReplaceClothPanel>(UIPath.ReplaceClothPanel);
            if(panel != null)
            {
                SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.ReplaceClothPanel, false, true, true);
            }
        }
    }

    /// <summary>
    /// 造型 制作
    /// </summary>
    public IEnumerator MakeEffectReq(RoleEffectReader.TKey tid)
    {
        WaitForResp<PDBMakeEffectReq, PDBMakeEffectResp> net = new WaitForResp<PDBMakeEffectReq, PDBMakeEffectResp>(
        new PDBMakeEffectReq()
        {
            nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            nEffectID = tid.itemId,
            nLevel = tid.level,
        }, false);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.resp != null)
        {
            if (net.resp.nErrorCode == 0)
            {
                // Refreshes the dot first because making the look consumed materials.
                Noti_ItemChangeHandle();

                // Level 1 from the server means a new look was made; higher levels are upgrades.
                if (net.resp.nLevel == 1)
                    Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("makeup_success"));
                else
                    Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("levelup_success"));

                RoleEffectReader.TKey currentEffectResp = new RoleEffectReader.TKey(net.resp.nEffectID, net.resp.nLevel);
                EffectRefinePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<EffectRefinePanel>(UIPath.EffectRefinePanel);
                panel.m_effect.SetActive(false);
                panel.currentEffect = new RoleEffectReader.TKey(currentEffectResp.itemId, currentEffectResp.level + 1);
                panel.updateMainUI((uint)currentEffectResp.itemId, currentEffectResp.level);

                // Reads the next level's materials; at the top level GetItem returns null and the
                // material list is skipped.
                var nextInfo = Singleton<RoleEffectReader>.instance.GetItem(new RoleEffectReader.TKey(currentEffectResp.itemId, currentEffectResp.level + 1));
                if (nextInfo != null)
                    panel.updateUI(explainMaterial(nextInfo.material));
                panel.updateBtn(currentEffectResp.level);
            }
        }
    }

    /// <summary>
    /// 造型 更换
    /// </summary>
    public IEnumerator SetEffectReq(int effectID, List<ulong> insID)
    {
        PDBSetEffectReq req = new PDBSetEffectReq()
        {
            nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            nEffectID = effectID
        };
        req.arrItemInsID.AddRange(insID);

        WaitForResp<PDBSetEffectReq, PDBSetEffectResp> net = new WaitForResp<PDBSetEffectReq, PDBSetEffectResp>(req, true);

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.resp != null && net.resp.nErrorCode == 0)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("seteffect_success"));
            // Reloads with isRefresh so the selected look and its bound pieces are redrawn from
            // server data.
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetEffectReq(true));
        }
    }

    /// <summary>
    /// 造型 脱下
    /// </summary>
    public IEnumerator TakeOutEffectReq(int effectID, List<long> insID)
    {
        PDBTakeOutEffectReq req = new PDBTakeOutEffectReq()
        {
            nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            nEffectID = effectID
        };

        WaitForResp<PDBTakeOutEffectReq, PDBTakeOutEffectResp> net = new WaitForResp<PDBTakeOutEffectReq, PDBTakeOutEffectResp>(req);

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.resp != null && net.resp.nErrorCode == 0)
        {

        }
    }
    #endregion
    #region 造型 回调
    void Noti_MakeEffectNoti(object _noti)
    {
        PDBMakeEffectNoti notiData = (PDBMakeEffectNoti)_noti;

        Dictionary<int, RoleEffectReader.TKey> updateEffect = new Dictionary<int, RoleEffectReader.TKey>();
        // Rebuilds currentEffect in order, replacing only the notified look's level; the
        // dictionary keeps row indexes so order is kept.
        for (int i = 0; i < currentEffect.Count; i++)
        {
            if (currentEffect[i].itemId == notiData.nEffectID)
            {
                RoleEffectReader.TKey temp = new RoleEffectReader.TKey();
                temp.itemId = notiData.nEffectID;
                temp.level = notiData.nLevel;
                updateEffect.Add(i, temp);
            }
            else
            {
                updateEffect.Add(i, currentEffect[i]);
            }
        }
        currentEffect.Clear();
        foreach (var item in updateEffect)
        {
            currentEffect.Add(item.Value);
        }
        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CustomEffectPanel>(UIPath.CustomEffectPanel);
        panel.m_leftImpl.Action_ShowItems = showLeftEffectItems;
        panel.m_leftWrap.ResetContent(currentEffect.Count, true);
        // Re-selects with the stored row, which assumes the notified look is the one currently
        // selected.
        onSelectItemHandle(new RoleEffectReader.TKey(notiData.nEffectID, notiData.nLevel), m_currentIndex);
    }
    #endregion
    void Noti_ItemChangeHandle()
    {
        isRedPoint();
    }
}

#if NAMECOLOR_SECOND_COPY
public class NameColor
{
    public string name;
    public string color;
}
#endif
