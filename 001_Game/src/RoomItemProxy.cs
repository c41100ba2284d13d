/*
 * Fills the room item panel with the cards the local player can use, either on itself or on
 * another role. ShowRoomItemPanel opens ActionCardPanel asynchronously, sets the target and
 * starting tab, and rebuilds m_ShowingItems through the Collect method for the current m_ItemType.
 * The panel then calls ShowActionCardItem per index to draw each card, and TriggerRoomItem when
 * one is tapped, so list indices must match card indices. Item changes and finished package loads
 * cause a fast refresh that reuses the list. ExitActionCardPanel closes the panel and drops those
 * subscriptions.
 */
using System.Collections.Generic;
using System.Collections;
using RALSAVO;

public class RoomItemProxy : Singleton<RoomItemProxy>
{
    /// <summary>
    /// Item ids in display order; the panel's card indices are indices into this list.
    /// </summary>
    List<uint> m_ShowingItems = new List<uint>();
    /// <summary>
    /// Role the cards are used on; passing 0 to ShowRoomItemPanel means the local role.
    /// </summary>
    long m_ActionTargetId = 0;
    RoomItemGroupType m_ItemType;
    /// <summary>
    /// Id of the last tapped item, marked as selected when its card is drawn. It is cleared on tab
    /// change and on exit.
    /// </summary>
    int m_iSelectId = 0;

    /// <summary>
    /// The handlers are attached to ActionCardPanel's static events once, when the singleton is
    /// built.
    /// </summary>
    public RoomItemProxy()
    {
        RegisterEvent();
    }

    void RegisterEvent()
    {
        ActionCardPanel.Action_Exit += ExitActionCardPanel;
        ActionCardPanel.Action_ShowCardItem += ShowActionCardItem;
        ActionCardPanel.Action_TriggerCard += TriggerRoomItem;
		ActionCardPanel.Action_HintDownLoad += HintDownLoadCard;
		ActionCardPanel.Action_TypeChanged += ItemTypeChanged;
    }

	void ItemTypeChanged(RoomItemGroupType eType)
	{
		m_ItemType = eType;
		m_iSelectId = 0;
		DoRefreshActionCardList(false);
	}

    /// <summary>
    /// Gift, Horn and Entertain tabs show only for the local role; another target opens straight on
    /// ActionCard. With bObserve set on a self view, the ActionCard tab is hidden but the panel
    /// still starts on Gift. The item-change and package-load subscriptions are made in the load
    /// callback, so they exist only once the panel has loaded.
    /// </summary>
    public void ShowRoomItemPanel(long targetId = 0, bool bObserve = false)
    {
        if (targetId == 0)
        {
            m_ActionTargetId = RoleManager.instance.RoleId;
        }
        else
        {
            m_ActionTargetId = targetId;
        }

        UIManager.instance.AddPanelStartAsync<ActionCardPanel>(UIPath.ActionCardPanel, (panel) =>
        {
            PreLoadManager.instance.PackageLoadCompleteAction.Add(PackageLoaded);
            panel.SetTopTypeActive(RoomItemGroupType.Gift, targetId == 0);
            panel.SetTopTypeActive(RoomItemGroupType.Horn, targetId == 0);
            panel.SetTopTypeActive(RoomItemGroupType.Entertain, targetId == 0);
            if (targetId == 0)
            {
                panel.SelectTopType(RoomItemGroupType.Gift);
                m_ItemType = RoomItemGroupType.Gift;
                panel.SetTopTypeActive(RoomItemGroupType.ActionCard, !bObserve);
            }
            else
            {
                panel.SelectTopType(RoomItemGroupType.ActionCard);
                m_ItemType = RoomItemGroupType.ActionCard;
            }

            DoRefreshActionCardList(false);
            ItemProxy.instance.ItemChangeHandler += RefreshActionCardList;
        });
    }

    void RefreshActionCardList()
    {
        DoRefreshActionCardList(true);
    }

    /// <summary>
    /// With fast true, m_ShowingItems is kept and only the card count is reset; with false, the
    /// list is first rebuilt for m_ItemType. Nothing happens when the panel is not open. A type not
    /// in the switch keeps the previous list.
    /// </summary>
    void DoRefreshActionCardList(bool fast)
    {
        ActionCardPanel actionCardPanel = UIManager.instance.GetPanelComp<ActionCardPanel>(UIPath.ActionCardPanel);
        if (actionCardPanel == null)
        {
            return;
        }

        if (fast)
        {
            actionCardPanel.ResetCards(m_ShowingItems.Count, false);
        }
        else
        {
            switch (m_ItemType)
            {
                case RoomItemGroupType.ActionCard:
                    CollectActionCardAndTransformCard();
                    break;
                case RoomItemGroupType.TransformCard:
                    CollectActionCardAndTransformCard();
                    break;
                case RoomItemGroupType.Gift:
                    CollectGift();
                    break;
                case RoomItemGroupType.Entertain:
                    CollectEntertain();
                    break;
                case RoomItemGroupType.Horn:
                    CollectHorn();
                    break;
            }
            actionCardPanel.ResetCards(m_ShowingItems.Count, true);
        }
    }

    /// <summary>
    /// Gifts are listed when owned or sold in the shop; anything neither owned nor on sale is left
    /// out. CollectHorn and CollectEntertain use the same rule.
    /// </summary>
    void CollectGift()
    {
        m_ShowingItems.Clear();

        foreach (var item in ItemReader.instance.effectCards)
        {
            int num = ItemProxy.instance.GetItemCountByItemID((int)item.Id);
            if (num > 0)//背包有
            {
                m_ShowingItems.Add(item.Id);
            }
            else if (GoodsReader.instance.GetItem(item.Id) != null)//可购买
            {
                m_ShowingItems.Add(item.Id);
            }
        }
    }

    void CollectHorn()
    {
        m_ShowingItems.Clear();

        // Only these fixed ids are candidates for the Horn tab.
        uint[] hornIds = new uint[] { 1150, 1159 };
        foreach (uint i in hornIds)
        {
            int num = ItemProxy.instance.GetItemCountByItemID((int)i);
            if (num > 0)//背包有
            {
                m_ShowingItems.Add(i);
            }
            else if (GoodsReader.instance.GetItem(i) != null)//可购买
            {
                m_ShowingItems.Add(i);
            }
        }
    }

    void CollectEntertain()
    {
        m_ShowingItems.Clear();

        foreach (var item in ItemReader.instance.gameCards)
        {
            int num = ItemProxy.instance.GetItemCountByItemID((int)item.Id);
            if (num > 0)//背包有
            {
                m_ShowingItems.Add(item.Id);
            }
            else if (GoodsReader.instance.GetItem(item.Id) != null)//可购买
            {
                m_ShowingItems.Add(item.Id);
            }
        }
    }

    /// <summary>
    /// If the target's public info is not cached, this returns before clearing, so the previous
    /// list stays shown.
    /// </summary>
    void CollectActionCardAndTransformCard()
    {
        PlayerPublicInfo data = RoleManager.instance.GetRoleInfoInCache(m_ActionTargetId);
        if (data == null)
        {
            return;
        }

        bool bSelfClick = m_ActionTargetId == RoleManager.instance.RoleId;

        uint iSelfGender = RoleManager.instance.myPlayerData.publicInfo.Gender;
        uint iTargetGender = data.Gender;

        m_ShowingItems.Clear();
        foreach (var item in ItemReader.instance.actionCards)
        {
            ActionCardReader.TInfo actionCard = ActionCardReader.instance.GetItem((int)item.Id);
            ItemData itemData = ItemReader.instance.GetItem(item.Id);
            if (actionCard == null)
            {
                continue;
            }
            if (itemData == null)
            {
                continue;
            }
            if (m_ItemType == RoomItemGroupType.ActionCard)
            {
                if (!itemData.isActionCard)
                {
                    continue;
                }
            }
            if (m_ItemType == RoomItemGroupType.TransformCard)
            {
                if (!itemData.isTransformCard)
                {
                    continue;
                }
            }
            // COMMON on either gender field means no restriction. Target gender is checked only
            // when the target is another role. For example, a card whose target gender differs
            // from the local role's still shows on a self target, as long as userGender fits.
            if (actionCard.userGender != (uint)GenderPolicy.COMMON && actionCard.userGender != iSelfGender)
            {
                continue;
            }
            if (!bSelfClick && actionCard.targetGender != (uint)GenderPolicy.COMMON && actionCard.targetGender != iTargetGender)
            {
                continue;
            }
            // OnlySelf cards need a self target, and OnlyOther cards need another role.
            if (actionCard.useTarget == ActionCardReader.UseTarget.OnlySelf && !bSelfClick)
            {
                continue;
            }
            if (actionCard.useTarget == ActionCardReader.UseTarget.OnlyOther && bSelfClick)
            {
                continue;
            }

            int num = ItemProxy.instance.GetItemCountByItemID((int)item.Id);
            if (num > 0)//背包有
            {
                m_ShowingItems.Add(item.Id);
            }
            else if (GoodsReader.instance.GetItem(item.Id) != null)//可购买
            {
                m_ShowingItems.Add(item.Id);
            }
        }

    }

    /// <summary>
    /// A finished package load triggers a fast refresh of the open panel.
    /// </summary>
    void PackageLoaded(int i)
    {
        RefreshActionCardList();
    }

    /// <summary>
    /// Undoes the subscriptions made when the panel loaded and resets the target and selection.
    /// </summary>
    public void ExitActionCardPanel()
    {
        PreLoadManager.instance.PackageLoadCompleteAction.Remove(PackageLoaded);
        UIManager.instance.DestroyPanel(UIPath.ActionCardPanel);
        ItemProxy.instance.ItemChangeHandler -= RefreshActionCardList;
        m_ActionTargetId = 0;
		m_iSelectId = 0;
    }

    /// <summary>
    /// Draws one card. For an item not owned, the shop price fills dicNum: rate 100 puts the price
    /// under "score_1" alone; otherwise the price goes under the money sprite path and, if rate
    /// &gt; 0, "rate%" goes under "score_1". Example: price 200 and rate 30 give {moneyPath: "200",
    /// "score_1": "30%"}. Owned items get an empty dictionary.
    /// </summary>
    void ShowActionCardItem(int index, int deIndex)
    {
        bool bResult = true;
        ItemData data = null;
        if (index < 0 || index >= m_ShowingItems.Count)
        {
            return;
        }
        data = ItemReader.instance.GetItem(m_ShowingItems[index]);
        if (data == null)
        {
            return;
        }

        ActionCardPanel panel = UIManager.instance.GetPanelComp<ActionCardPanel>(UIPath.ActionCardPanel);
        if (panel == null)
        {
            return;
        }
        string szIconPath = StoreProxy.GetItemIconPath(data);
        string rateSprite = StoreProxy.GetItemRaritySprite2(data.Id);
        int itemNum = ItemProxy.instance.GetItemCountByItemID((int)data.Id);
        ItemUnit itemUnit = ItemProxy.instance.GetItemUnitByItemID((int)data.Id);
        ulong itemInsId = 0;
        if (itemUnit != null)
        {
            itemInsId = itemUnit.nItemInsID;
        }

        Dictionary<string, string> dicNum = new Dictionary<string, string>();
        if (itemNum == 0)
        {
            GoodsData goodsData = GoodsReader.instance.GetItem(data.Id);
            if (goodsData != null)
            {
                int price = goodsData.getDefaultPriceNum();
                string moneyPath = StoreProxy.GetGoodsMoneySprite(goodsData);
                int rate = StoreProxy.GetMoneyGoodsRate(goodsData);
                if (rate == 100)
                {
                    dicNum.Add("score_1", price.ToString());
                }
                else
                {
                    dicNum.Add(moneyPath, price.ToString());
                    if (rate > 0)
                    {
                        dicNum.Add("score_1", string.Format("{0}%", rate));
                    }
                }
            }
        }
        else
        {

        }

        bool bHasModel = true;
        bool? bLocal = StoreProxy.HasLocalItem(data);
        // bHasModel is true only when HasLocalItem returns true; false and null both give false.
        bHasModel = bLocal == bResult && bLocal != null;

        panel.SetCard(index, data.Id, itemInsId, data.Name, dicNum, itemNum, szIconPath, rateSprite, bHasModel, m_iSelectId == data.Id);
    }

    public void HintDownLoadCard(Hashtable data)
    {
        // data["id"] must hold a boxed uint; any other stored type, or a missing key, makes the
        // unboxing cast throw.
        uint id = (uint)data["id"];
        PreLoadManager.instance.CheckItemFileInLocal(id, true, null);
    }

    /// <summary>
    /// Without an owned unit the buy panel opens; otherwise the use panel opens for the current
    /// target. The tapped item then becomes the selected one and a fast refresh follows.
    /// </summary>
    void TriggerRoomItem(int index)
    {
        if (index < 0 || index >= m_ShowingItems.Count)
        {
            return;
        }

        ItemData itemdata = ItemReader.instance.GetItem(m_ShowingItems[index]);
        if (itemdata == null)
        {
            return;
        }
        ItemUnit itemUnit = ItemProxy.instance.GetItemUnitByItemID((int)itemdata.Id);
        if (itemUnit == null)
        {
            ItemTipsProxy.instance.ItemBuyItemPanel(itemdata.Id);
        }
        else
        {
            ItemTipsProxy.instance.ItemUseItemPanel(itemUnit.nItemInsID, m_ActionTargetId);
        }
        m_iSelectId = (int)itemdata.Id;
		DoRefreshActionCardList(true);
    }
}
