/*
 * Drives the store screen's 3D preview and its goods lists. The current gender picks the preview
 * player and the try-on dictionary in m_TryGoods. T_UpdateList filters and sorts the current group
 * into m_ShowingList, and that list's row indices feed T_ShowItem, the selection in
 * m_Select.iIndex and each TryGoods.iIndex. A click goes through T_ClickedGoods, which toggles
 * try-on, displaces overlapping items, pads missing base parts and refreshes counters. Action
 * cards play an effect coroutine instead. Leaving the store goes through TryExitStorePanel, which
 * steps down from boutique mode or opens experience dialogs before DoExitStorePanel unloads the
 * panels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;
using LitJson;
using System.Linq;

public partial class StoreProxy : Singleton<StoreProxy>
{
	/// <summary>
	/// Switches the preview to the given gender, hooks the put-on-failed and avatar-changed
	/// callbacks onto that gender's player and sets it idle. Only the player keyed by the new
	/// gender stays active.
	/// </summary>
	public void SetGender(uint gender)
	{
		m_eGender = gender;
		m_CurPlayer = GetPlayer(m_eGender);
		m_CurPlayer.PutonFailed.Add(new Action<string>(PlayerAvatarPutFailed));
		m_CurPlayer.AvatarChangedAction.Add(new Action(OnAvatarPutonEnd));

		m_CurPlayer.Idle();
		foreach (var player in m_Players)
		{
			player.Value.gameObject.SetActive(m_eGender == player.Key);
		}

		// Nothing on the panel is touched when the store panel is not open.
		if (m_storePanel != null)
        {
			m_storePanel.SelectGender(gender == GenderPolicy.FEMALE ? "gender Maleicon" : "gender_femaleicon");
		}

		// The stored delay is used by the first show only and is then zeroed, so later gender
		// switches show the avatar at once.
		if (m_Show3D != null)
		{
			m_Show3D.DelayShow(m_DelayShowAvatarTime);
			m_DelayShowAvatarTime = 0;
		}
    }

	/// <summary>
	/// Drops the players and the panel reference, so later calls that null-check m_storePanel or
	/// m_CurPlayer skip their UI work. The try-on dictionaries are left as they are.
	/// </summary>
	private void DestroyStorePanel()
	{
		m_Players.Clear();
		m_CurPlayer = null;
		m_storePanel = null;

		currentTryItemId = 0;
	}

	/// <summary>
	/// Until the experience mall is obtained, this moves the guide to POINT_OUT_SHOW and clears
	/// both genders' try lists. With FreshType 0 it then plays dialog 2005, whose confirm calls
	/// TryExitStorePanel. That method destroys dialog 2005 again.
	/// </summary>
	private void Action_ExperienceAvatar_Exp()
	{
		if (!Singleton<MissionProxy>.instance.GotExperienceMall())
		{
			RoleManager.instance.SetGuidePoint(GuideStage.POINT_OUT_SHOW, true);
			m_TryGoods[GenderPolicy.MALE].Clear();
			m_TryGoods[GenderPolicy.FEMALE].Clear();
		}

		if (RoleManager.instance.FreshType == 0)
		{
            DialogMananger.instance.CreateDialog(2005, TryExitStorePanel, null, true, false);
            DialogMananger.instance.Play(2005);
        }
        else
		{
			TryExitStorePanel();
		}
	}

	private void Cancle_2002()
	{
		DialogMananger.instance.DestroyDialog(2002);
	}

	/// <summary>
	/// Closing the question dialog sends the guide back to the SHOW stage.
	/// </summary>
	private void Cancle_2003()
	{
		DialogMananger.instance.DestroyDialog(2003);
		RoleManager.instance.SetGuidePoint(GuideStage.SHOW, true);
	}

	/// <summary>
	/// Sends the purchase request first, then chains dialog 2004, whose confirm goes back into
	/// Action_ExperienceAvatar_Exp.
	/// </summary>
	private void Ok_2003()
	{
		Req_BuyPayGoods();
		DialogMananger.instance.CreateDialog(2004, Action_ExperienceAvatar_Exp, null, true, false);							//> 拉起2004确认对话框
		DialogMananger.instance.Play(2004);
		RoleManager.instance.SetGuidePoint(GuideStage.CONFIRM_WEAR, true);
	}

	/// <summary>
	/// Exit has two stages. In boutique mode, with a live panel and player, it only steps back to
	/// Normal and restores each gender's avatars saved before the boutique. Otherwise it ends any
	/// guide pointer. Before the experience mall is obtained, it asks through dialog 2002 or 2003.
	/// After that, it really exits.
	/// </summary>
	public void TryExitStorePanel()
	{
		if (m_StoreTypeEnum == StoreTypeEnum.Boutique && m_storePanel != null && m_CurPlayer != null)
		{
			m_StoreTypeEnum = StoreTypeEnum.Normal;
			m_storePanel.SetStoreTypeEnum(m_StoreTypeEnum);

            // The boutique may have switched the preview to the other gender, so the role's own
            // gender is restored before the avatars are reset.
            if (m_eGender != RoleManager.instance.RoleGender)
            {
				SwitchGender();
            }

			if (null != m_allAvatarsBeforeBoutique)
			{
				if (m_allAvatarsBeforeBoutique.ContainsKey(GenderPolicy.MALE))
                {
					var curMale = GetPlayer(GenderPolicy.MALE);
					curMale.ResetAllAvatars(m_allAvatarsBeforeBoutique[GenderPolicy.MALE]);
				}

                if (m_allAvatarsBeforeBoutique.ContainsKey(GenderPolicy.FEMALE))
                {
                    var curFemale = GetPlayer(GenderPolicy.FEMALE);
                    curFemale.ResetAllAvatars(m_allAvatarsBeforeBoutique[GenderPolicy.FEMALE]);
                }
            }
			// Returning here keeps the store open in Normal mode.
			return;
		}

		// Both guide flags are cleared together, so a later click does not think a pointer is
		// still showing.
		if (m_expAvatarPointing || m_guidePointFirstAvatar)
		{
			Singleton <GuideProxy>.instance.ExitGuide();
			m_expAvatarPointing = false;
			m_guidePointFirstAvatar = false;
		}
		DialogMananger.instance.DestroyDialog(2005);

		if (!Singleton<MissionProxy>.instance.GotExperienceMall())
		{
			// Only the current gender's list is counted. An empty list gets the plain notice 2002,
			// and a non-empty one gets the buy question 2003.
			if (m_TryGoods[m_eGender].Count == 0)
			{
				DialogMananger.instance.CreateDialog(2002, Action_ExperienceAvatar_Exp, Cancle_2002, true, false);					//> 拉起2002提示对话框
				DialogMananger.instance.Play(2002);
			}
			else
			{
				DialogMananger.instance.CreateDialog(2003, Ok_2003, Cancle_2003, true, false);								//> 拉起2003询问确认对话框
				DialogMananger.instance.Play(2003);
			}
			m_bNeedRefreshStore = true;
		}
		else
		{
			DoExitStorePanel();
			// The experience mission ends only if the guide had reached POINT_OUT_SHOW.
			if (RoleManager.instance.guidePoint == GuideStage.POINT_OUT_SHOW)
			{
				Singleton<MissionProxy>.instance.End_ExperienceAvatar();
			}
		}
	}

	/// <summary>
	/// Unloads the pay and cart panels first. StopActionCard runs while m_storePanel is still set,
	/// so it can restore the avatar view root before the store panel itself is destroyed.
	/// </summary>
	private void DoExitStorePanel()
	{
		SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.PayGoodsPanel, false, true);								//> 离开时永久卸载本身界面
		SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.CartPanel, false, true);							//> 离开时永久卸载本身界面
		StopActionCard();
		SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.StorePanel, false, true);							//> 离开时永久卸载本身界面

		m_StoreTypeEnum = StoreTypeEnum.Normal;

		// The reference is nulled only after the panel has been told it is back in Normal mode.
		if (m_storePanel != null)
		{
			m_storePanel.SetStoreTypeEnum(m_StoreTypeEnum);
		}
		m_storePanel = null;
		// The worn avatar is written back to RoleManager only in stand-alone mode.
		if (Const.standAlone)
		{
			SaveAvatar();
		}
		Singleton<AvatarStyleProxy>.instance.CheckStartShow();
		// Clears the selection so a reopened store starts with no highlighted row.
		m_Select.iIndex = -1;
		PreLoadManager.instance.PackageLoadCompleteAction.Remove(PackageLoaded);
		TextureLoader.instance.ClearAssetCaches();	//删除纹理缓存
		Util.ClearMemory();
	}

	/// <summary>
	/// Copies every item the current preview player wears into the role's avatar. Does nothing when
	/// no player exists.
	/// </summary>
	public void SaveAvatar()
	{
		if (m_CurPlayer == null)
		{
			return;
		}
        sdolib.DebugerLog.Log("SaveAvatar");
		var wears = m_CurPlayer.GetAllAvatar();
		RoleManager.instance.UpdateMyPlayerAvatar(wears);
	}

	/// <summary>
	/// The Hashtable must hold a boxed int under "index" and a boxed uint under "id". Unboxing any
	/// other type throws InvalidCastException. After the click, an active AvatarExperience guide
	/// moves on one step.
	/// </summary>
	public void ClickedGoods(Hashtable data)
	{
		int iIndex = (int)data["index"];
		var iItemId = (uint)data["id"];
		
		T_ClickedGoods<StorePanel>(iIndex, iItemId, UIPath.StorePanel);
		if (Singleton<GuideProxy>.instance.curType == GuideType.AvatarExperience)
		{
			GuideProxy.instance.Next();
		}
    }

	/// <summary>
	/// Returns the progress object recorded by HintDownLoad for that item, or null when none is
	/// recorded.
	/// </summary>
	public PreLoadManager.LoadProgressImpl GetDownloadInfo(uint itemId)
	{
		if(this.downloads.ContainsKey(itemId))
		{
			return this.downloads[itemId];
		}
		return null;
	}

	public void HintDownLoad(Hashtable data) {
        var iItemId = (uint)data["id"];
		HintDownLoad(iItemId);
    }

    /// <summary>
    /// Keeps an entry in downloads from the progress callback until the completion callback removes
    /// it. GetDownloadInfo reads this map.
    /// </summary>
    public void HintDownLoad(uint iItemId)
    {
		
		PreLoadManager.instance.CheckItemFileInLocal (iItemId, true, progress => {
			this.downloads.TryAddValue(iItemId, progress);
		}, ()=>{
			if(this.downloads.ContainsKey(iItemId)) {
				this.downloads.Remove(iItemId);
			}
		});
	}

	/// <summary>
	/// Counts the current gender's tried items that can be bought: goods data with an item, not out
	/// of sale, and not the stamina item. Example: three tried items, one of them out of sale,
	/// gives 2.
	/// </summary>
	private int TryOnBuyableCount()
	{
		var count = 0;
		foreach (var tryGoods in m_TryGoods[m_eGender])
		{
			var goods = Singleton<GoodsReader>.instance.GetItem(tryGoods.Key);
			if (goods == null || goods.item == null)
			{
				continue;
			}

			if (goods.isOutOfSale)
			{
				continue;
			}

			if(PhysicalBuyProxy.stamina == goods.item.Id) {
				continue;
			}

			count++;
		}
		return count;
	}

	private void UpdateTryCount()
	{
		if (m_storePanel != null)
		{
			var count = TryOnBuyableCount();
			// Zero shows an empty badge instead of "0".
			if (count != 0)
			{
				m_storePanel.SetPayGoodsCount(count.ToString());
			} else
			{
				m_storePanel.SetPayGoodsCount(string.Empty);
			}
		}
	}

	/// <summary>
	/// Groups with no data for the current gender are ignored. A valid switch resets the filter to
	/// All and clears the selection before the list and filter bar are rebuilt.
	/// </summary>
	public void GroupTypeChanged(StoreGroupType eType)
	{
        if (!Singleton<GoodsReader>.instance.storeTypeDatas[m_eGender].ContainsKey(eType))
        {
			return;
		}

		m_eSelectGroup = eType;
		m_eFilterType = ItemFilterType.All;		//伙伴 时装 当前选中
		m_Select.iIndex = -1;

		T_UpdateList<StorePanel>(UIPath.StorePanel, true);
		RefreshItemFilter<StorePanel>(UIPath.StorePanel, m_eSelectGroup);
	}

	/// <summary>
	/// Changes only the avatar filter. The list is repositioned, but the filter bar keeps its
	/// scroll (rePos false).
	/// </summary>
	private void DoAvatarFilter(ItemFilterType eType)
	{
		m_eFilterType = eType;
		T_UpdateList<StorePanel>(UIPath.StorePanel, true);
		RefreshItemFilter<StorePanel>(UIPath.StorePanel, m_eSelectGroup, false);
	}

	/// <summary>
	/// Zeroes the experience reset counter. Then it refreshes the pay list, cart and item tips, but
	/// only those panels that are currently active.
	/// </summary>
	private void AvatarExpOver()
	{
		m_expInfo.nResetTimes = 0;
		var panel1 = SingletonBehaviour<UIManager>.instance.GetPanelComp<PayGoodsPanel>(UIPath.PayGoodsPanel, false);
		if (panel1 != null && panel1.gameObject.activeSelf)
		{
			UpdatePayGoodsList(false);
		}

		var panel2 = SingletonBehaviour<UIManager>.instance.GetPanelComp<CartPanel>(UIPath.CartPanel, false);
		if (panel2 != null && panel2.gameObject.activeSelf)
		{
			UpdateCart();
		}

		var panel3 = SingletonBehaviour<UIManager>.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false);
		if (panel3 != null && panel3.gameObject.activeSelf)
		{
			Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(0);
		}
	}

	/// <summary>
	/// The filter bar is sized from ms_Filters for the group. Groups with no filters leave the bar
	/// as it is.
	/// </summary>
	public void RefreshItemFilter<T>(string panel, StoreGroupType eGroup, bool rePos = true) where T : ItemListPanel
	{
		var comp = SingletonBehaviour<UIManager>.instance.GetPanelComp<T>(panel, false);
		if (comp == null)
		{
			return;
		}
        if (!ms_Filters.ContainsKey(eGroup))
        {
			return;
		}

		comp.ResetStoreFilterItem(ms_Filters[eGroup].Count, rePos);
    }

	/// <summary>
	/// Fills one filter cell for the wrap-content list. Rows outside the current group's filter
	/// list are ignored. The cell is selected when its type equals m_eFilterType.
	/// </summary>
	public void ShowFilterItem(WrapContentImpl<ItemFilterItem> impl, int index, int deIndex)
	{
        if (!ms_Filters.ContainsKey(m_eSelectGroup))
        {
			return;
        }
        if (index < 0 || index >= ms_Filters[m_eSelectGroup].Count)
        {
			return;
        }

		ItemFilterItemVo vo = new ItemFilterItemVo();
		vo.eType = ms_Filters[m_eSelectGroup][index].eType;
		vo.sprite = ms_Filters[m_eSelectGroup][index].spriteName;
		vo.label = ms_Filters[m_eSelectGroup][index].label;
		vo.select = m_eFilterType == ms_Filters[m_eSelectGroup][index].eType;
		impl.SetItem(index, vo);
    }

	/// <summary>
	/// Re-sizes the panel to the existing m_ShowingList without rebuilding or re-sorting it. It
	/// does nothing if the panel is missing or hidden.
	/// </summary>
	public void T_UpdateList_Fast<T>(string panel, bool bRePos) where T : ItemListPanel
	{
		var comp = SingletonBehaviour<UIManager>.instance.GetPanelComp<T>(panel, false);
		if (comp == null || !comp.gameObject.IsVisible())
		{
			return;
		}
		
		comp.ResetGoods(m_ShowingList.Count, bRePos);
	}

	/// <summary>
	/// Rebuilds m_ShowingList from the current gender and group using server time, then sorts it
	/// and resizes the panel. It does nothing for a missing or hidden panel, so T_ShowItem then
	/// still reads the old list.
	/// </summary>
	public void T_UpdateList<T>(string panel, bool bRePos, Action<List<uint>> cb = null) where T : ItemListPanel
	{
		var comp = SingletonBehaviour<UIManager>.instance.GetPanelComp<T>(panel, false);
		if (comp == null || !comp.gameObject.IsVisible())
		{
			return;
		}
		m_Select.iIndex = -1;
		m_ShowingList.Clear();

		uint now = (uint)TimeManager.instance.GetServerSeconds();
		var goodsGroup = Singleton<GoodsReader>.instance.storeTypeDatas[m_eGender][m_eSelectGroup];
		for (int iIndex = 0; iIndex < goodsGroup.Count; ++iIndex)
		{
			GoodsData goods = Singleton<GoodsReader>.instance.GetItem(goodsGroup[iIndex]);
			if (goods == null || goods.item == null)
			{
				continue;
			}

			// Out-of-sale goods are hidden only while their OnSaleTime is still ahead. Once that
			// time has passed they are listed again.
			if (goods.isOutOfSale && goods.OnSaleTime > now)
			{
				continue;
			}

            // A zero begin or end time means no bound. Example: begin 0, end 100 and now 150
            // excludes the goods. Begin 200 and now 150 also excludes them.
            if (goods.OnBeginTime != 0 && goods.OnBeginTime > now)
            {
				continue;
            }

			if (goods.OnEndTime != 0 && goods.OnEndTime < now)
			{
				continue;
			}

            // Before the experience mall is obtained, only beauty and cloth items are listed.
            if (!Singleton<MissionProxy>.instance.GotExperienceMall())
			{
				if (!goods.item.isBeauty && !goods.item.isCloth)
				{
					continue;
				}
			}
			// While any label is selected, non-cloth and non-beauty goods are always dropped. The
			// rest must carry a selected label.
			if (m_SelectedLabels.Count > 0)
			{
				if (goods.item.isCloth || goods.item.isBeauty)
				{
					if (!ItemHasLabel(goods.item.Id, m_SelectedLabels))
					{
						continue;
					}
				}
				else
				{
					continue;
				}
			}
            if (!AvatarTypeFilter(m_eFilterType, goods.item))
			{
				continue;
			}
			
			m_ShowingList.Add(goodsGroup[iIndex]);
		}

		// The callback runs after sorting, so it sees the final order. It receives m_ShowingList
		// itself.
		m_ShowingList.Sort(Sort_Goods);
		cb?.Invoke(m_ShowingList);

		// Stores each tried item's row so a later click or displacement can un-highlight it. Tried
		// items not listed keep their earlier index.
		for (int iIndex = 0; iIndex < m_ShowingList.Count; ++iIndex)
		{
			bool bTry = m_TryGoods[m_eGender].ContainsKey(m_ShowingList[iIndex]);
			if (bTry)
			{
				m_TryGoods[m_eGender][m_ShowingList[iIndex]].iIndex = iIndex;
			}
		}
		comp.ResetGoods(m_ShowingList.Count, bRePos);
	}

	/// <summary>
	/// Replaces the current gender's try list with the given ids that have goods data. Their row is
	/// -1 because no list position is known. The player is still reset with the full id list,
	/// skipped ids included.
	/// </summary>
	public void ResetTryOnAvatars( List<uint> goods)
	{
		m_TryGoods[m_eGender].Clear();
		foreach (uint key in goods)
		{
			GoodsData kEleInfoData = Singleton<GoodsReader>.instance.GetItem(key);
			if (kEleInfoData == null || kEleInfoData.item == null)
			{
				continue;
			}

			var tryGoods = new TryGoods();
			tryGoods.iIndex = -1;
			tryGoods.iQuantity = GetDefaultQuantity(kEleInfoData);
			m_TryGoods[m_eGender].Add(key, tryGoods);
		}

		if (m_CurPlayer != null)
		{
			m_CurPlayer.ResetAllAvatars(goods);
		}

        T_UpdateList_Fast<AvatarStylePanel>(UIPath.AvatarStylePanel, false);
	}

    /// <summary>
    /// Builds the cell for row index of m_ShowingList, so T_UpdateList must have filled that list
    /// first. Item data is required. Missing goods data gives price 0 and an empty money sprite.
    /// </summary>
    public void T_ShowItem<T>(string panel, int index) where T : ItemListPanel
	{
		bool isSell = true;
		var comp = SingletonBehaviour<UIManager>.instance.GetPanelComp<T>(panel, false);
		if (comp == null)
		{
			return;
		}
		if (index < 0 || index >= m_ShowingList.Count)
		{
			return;
		}

		GoodsData kGoodsData = Singleton<GoodsReader>.instance.GetItem(m_ShowingList[index]);
		ItemData kItemData = Singleton<ItemReader>.instance.GetItem(m_ShowingList[index]);
		if (kItemData == null)
		{
			return;
		}

		int iPrice = kGoodsData == null ? 0 : kGoodsData.getDefaultPriceNum();
		string sMoneyType = kGoodsData == null ? string.Empty : GetGoodsMoneySprite(kGoodsData);

		bool bTry = m_TryGoods[m_eGender].ContainsKey(kItemData.Id);
		string sIcon = string.Empty;

		bool bIsHave = true;
		if (kItemData.isBeauty || kItemData.isCloth || kItemData.isActionCard)
		{
			bIsHave = HasLocalItem(kItemData) == isSell;
		}
		
		sIcon = GetItemIconPath(kItemData);
		string sRarity = GetItemRaritySpriteEx2(kItemData.Id);
		string sName = GetItemName(kItemData);

		GoodsItemVO kGoodsItemVO = new GoodsItemVO();
		kGoodsItemVO.index = index;
		kGoodsItemVO.iItemId = kItemData.Id;
		kGoodsItemVO.lv = string.Empty;
		kGoodsItemVO.nameColor = GetItemRarityColor(kItemData.Id);
		kGoodsItemVO.nameEffectColor = GetItemRarityEffectColor(kItemData.Id);
		kGoodsItemVO.name = sName;

		// Before the experience mall is obtained, the price line shows the "experience" string
		// instead of a cost.
		if (!Singleton<MissionProxy>.instance.GotExperienceMall())
		{
			kGoodsItemVO.moneyType1 = string.Empty;
			kGoodsItemVO.value1 = Singleton<StringTableReader>.instance.GetItem("experience");
			kGoodsItemVO.moneyType2 = string.Empty;
			kGoodsItemVO.value2 = string.Empty;
		} else
		{
			if (kGoodsData != null && !kGoodsData.isOutOfSale)
			{
				// A rate of 100 shows the price with the score_1 sprite alone. Any other rate
				// shows the goods' own money sprite, plus a second score_1 line when the rate is
				// positive. Example: rate 30 shows value2 as "30%".
				int rate = GetMoneyGoodsRate(kGoodsData);
				if (rate == 100)
				{
					kGoodsItemVO.moneyType1 = "score_1";
					kGoodsItemVO.value1 = iPrice.ToString();
				} else
				{
					kGoodsItemVO.moneyType1 = sMoneyType;
					kGoodsItemVO.value1 = iPrice.ToString();
					if (rate > 0)
					{
						kGoodsItemVO.moneyType2 = "score_1";
						kGoodsItemVO.value2 = string.Format("{0}%", rate);
					}
				}
			}
		}

		// A row counts as selected only if it is the selected index and its goods, when present,
		// are on sale.
		kGoodsItemVO.selected = index == m_Select.iIndex && (kGoodsData == null || !kGoodsData.isOutOfSale);
		kGoodsItemVO.bTryOn = bTry;
		kGoodsItemVO.icon = sIcon;
		kGoodsItemVO.rarity = sRarity;
		kGoodsItemVO.count = string.Empty;
		kGoodsItemVO.bChip = kItemData.isChip;
		kGoodsItemVO.downLoadable = false;
		kGoodsItemVO.addAble = PhysicalBuyProxy.stamina != kItemData.Id;
		kGoodsItemVO.markLight = kItemData.isMarkEffect;
		ItemUnit itemUnit = ItemProxy.instance.GetItemUnitByItemID((int)kItemData.Id);
		// Only one tag is shown, in this priority: owned cloth or beauty, then mark effect, then
		// new goods.
		if (null != itemUnit && (kItemData.isBeauty || kItemData.isCloth))
		{
			kGoodsItemVO.state ="tag_owned";
			kGoodsItemVO.stateValue = Singleton<StringTableReader>.instance.GetItem("have_owned");
		} else if (kItemData.isMarkEffect)
		{
			kGoodsItemVO.state ="tag_light";
			kGoodsItemVO.stateValue = Singleton<StringTableReader>.instance.GetItem("light_effect");
		} else if (kGoodsData != null && kGoodsData.isNew)
		{
			kGoodsItemVO.state ="tag_new";
			kGoodsItemVO.stateValue ="New";
		}

		PlayerData myPlayerData = RoleManager.instance.myPlayerData;
		uint playerGender = myPlayerData.publicInfo.Gender;
		uint itemGender = kItemData.Gender;
		// Out-of-sale goods show how to get them. Otherwise the title is buy when the player's and
		// item's gender bits share any bit, and send when they do not.
		if (kGoodsData != null && kGoodsData.isOutOfSale)
		{
			kGoodsItemVO.buyTitle = Singleton<StringTableReader>.instance.GetItem("gain_method");
		} else if ((playerGender & itemGender) != 0)
		{
			kGoodsItemVO.buyTitle = Singleton<StringTableReader>.instance.GetItem("buy_1");
		} else
		{
			kGoodsItemVO.buyTitle = Singleton<StringTableReader>.instance.GetItem("send_1");
		}

		comp.SetGoods(kGoodsItemVO);
	}

	/// <summary>
	/// Stops a running effect and zeroes its handle so the check at the top of PlayActionCardEffect
	/// sees nothing running. Then it restores the avatar view root and shows only the current
	/// gender's player.
	/// </summary>
	public void StopActionCard()
	{
        if (m_ActionRefdata.data != 0)
        {
			EffectManager.instance.StopEffect(m_ActionRefdata.data);
			m_ActionRefdata.data = 0;
		}

		if (m_storePanel != null)
        {
			m_storePanel.SetAvatarViewRootActive(true, false);
		}

		foreach (var player in m_Players)
		{
			player.Value.gameObject.SetActive(m_eGender == player.Key);
		}
	}

	/// <summary>
	/// Coroutine. If an effect is already running, it stops it and waits three frames before
	/// starting the new one. It quits quietly when the item, the action card or a valid effect is
	/// missing.
	/// </summary>
	public IEnumerator PlayActionCardEffect(uint iItemId)
	{
        if (m_ActionRefdata.data != 0)
        {
			StopActionCard();
			yield return null; yield return null; yield return null;
		}

		ItemData kItemData = Singleton<ItemReader>.instance.GetItem(iItemId);
		if (kItemData == null)
		{
			yield break;
		}

		ActionCardReader.TInfo actionCard = Singleton<ActionCardReader>.instance.GetItem((int)iItemId);
		if (actionCard == null)
		{
			yield break;
		}
		int effectId = Singleton<ActionCardReader>.instance.GetItemEffectId((int)iItemId);
		if (effectId == EffectManager.InvalidId
			|| Singleton<EffectReader>.instance.GetItem(effectId) == null)
		{
			yield break;
		}

		Player player1 = null;
		Player player2 = null;
		// opGender is the gender other than the current preview.
		uint opGender = m_eGender == GenderPolicy.FEMALE ? GenderPolicy.MALE: GenderPolicy.FEMALE;
        // A COMMON card is performed by the current gender. MALE and FEMALE cards use that fixed
        // gender. A non-zero targetGender adds the opposite-gender partner. Any other userGender
        // leaves both performers null.
        if (actionCard.userGender == GenderPolicy.COMMON)
        {
			player1 = GetPlayer(m_eGender);
			if (actionCard.targetGender != 0)
			{
				player2 = GetPlayer(opGender);
			}
		} else if (actionCard.userGender == GenderPolicy.MALE)
		{
			player1 = GetPlayer(GenderPolicy.MALE);
			if (actionCard.targetGender != 0)
			{
				player2 = GetPlayer(GenderPolicy.FEMALE);
			}
		} else if (actionCard.userGender == GenderPolicy.FEMALE)
		{
			player1 = GetPlayer(GenderPolicy.FEMALE);
			if (actionCard.targetGender != 0)
			{
				player2 = GetPlayer(GenderPolicy.MALE);
			}
		}

		// The normal avatar view root is hidden while the effect runs, and the performers are
		// forced active even if hidden by gender.
		if (m_storePanel != null)
		{
			m_storePanel.SetAvatarViewRootActive(false, true);
		}
		if (player1 != null)
		{
			player1.gameObject.SetActive(true);
		}
		if (player2 != null)
		{
			player2.gameObject.SetActive(true);
		}

		// m_ActionRefdata is passed to the effect, and its data is what StopActionCard and
		// AddTryOnAvatar check. It is zeroed once the wait ends.
		yield return CoroutineProvider.instance.StartCoroutine(EffectManager.instance.WaitForPlayEffect(effectId, player1 != null ? player1.gameObject : null, player2 != null ? player2.gameObject : null, null, m_ActionRefdata, LayerMask.NameToLayer("UI3d")));
		m_ActionRefdata.data = 0;
		yield return null;
        if (m_storePanel != null)
		{
			m_storePanel.SetAvatarViewRootActive(true, false);
		}
		// Same restore as StopActionCard, for the case where the effect ended by itself.
		foreach (var player in m_Players)
		{
			player.Value.gameObject.SetActive(m_eGender == player.Key);
		}
	}

	/// <summary>
	/// During the experience guide, records which of hair, jacket, pant and shoes the user has
	/// tried. When all four are collected, it points the guide at the back button and sets
	/// m_expAvatarPointing. Once four are recorded, later calls return true at once without
	/// triggering the guide again.
	/// </summary>
	private bool CheckExperienceHintable(ItemData kItemData)
	{
		if (kItemData == null)
		{
			return false;
		}

		if (m_expAvatarParts.Count >= 4)
		{
			return true;
		}

		if (kItemData.isCloth)
		{
			for (int j = 0; j < kItemData.SuitList.Count; j++)
			{
				if (kItemData.SuitList[j] == ClothPartPolicy.HAIR || kItemData.SuitList[j] == ClothPartPolicy.JACKET
					|| kItemData.SuitList[j] == ClothPartPolicy.PANT || kItemData.SuitList[j] == ClothPartPolicy.SHOES)
				{
					if(!m_expAvatarParts.Contains(kItemData.SuitList[j]))
					{
						m_expAvatarParts.Add(kItemData.SuitList[j]);
					}
				}
			}
		}

		if (m_expAvatarParts.Count >= 4)
		{
			Vector2 size = new Vector2();
			Vector3 pos = new Vector3();
            // m_storePanel must be set here; Find is called on it without a null check.
            var firstAvatar = m_storePanel.transform.Find("TopMenu/root/left/BackBtn");
			if (firstAvatar != null)
            {
				GuideProxy.instance.curType = GuideType.TypeNull;
				if (BasePanel.GetWidgetScreenPos(firstAvatar, ref pos, ref size))
				{
					GuideProxy.instance.TriggerGuidePointScreen(0, pos, new Vector3(0f, 0f, 0f), size, true);
					m_expAvatarPointing = true;
				}
			}
		}
		return m_expAvatarParts.Count >= 4;
	}

    /// <summary>
    /// Fills any of the four base parts left uncovered by non-default worn items with a matching
    /// default avatar. Example: wearing one item whose SuitList is jacket and pant leaves hair and
    /// shoes to be padded.
    /// </summary>
    public static bool PaddingDefaultPart(Player player, List<uint> wears)
	{
        if (player == null)
        {
			return false;
		}
		var parts = new List<uint>
		{
			ClothPartPolicy.HAIR, //hair
			ClothPartPolicy.JACKET, //jacket
			ClothPartPolicy.PANT, //pant
			ClothPartPolicy.SHOES //shoes
		};

		foreach (uint wear in wears)
		{
			var item = Singleton<ItemReader>.instance.GetItem(wear);
			if (item == null)
			{
				continue;
			}
			// Default avatars are skipped, so they never count as covering a part.
			if (player.defaultAvatars.Contains(wear))
			{
				continue;
			}
			if (item.SuitList != null)
			{
				for (var iAnother = 0; iAnother < item.SuitList.Count; iAnother++)
				{
					parts.Remove(item.SuitList[iAnother]);
				}
			}
		}

		var wrong = false;
		for (var i = 0; i < parts.Count; i++)
		{
            // For each missing part, wears the first default id that exists and covers exactly
            // that one part. Its gender must equal the store's gender property, and it must be
            // owned when the player is the role's own gender.
            foreach (uint id in Singleton<DefaultAvatarReader>.instance.defaultAvatarIds)
            {
                ItemData kEleInfo = Singleton<ItemReader>.instance.GetItem(id);
				if (kEleInfo == null)
				{
					continue;
				}
				if (player.mGender == RoleManager.instance.RoleGender)
				{
					ItemUnit itemUnit = ItemProxy.instance.GetItemUnitByItemID((int)id);
					if (null == itemUnit)
					{
						continue;
					}
				}
				
				if (kEleInfo.SuitList == null || kEleInfo.SuitList.Count != 1)
				{
					continue;
				}
				
				if (kEleInfo.SuitList[0] != parts[i])
				{
					continue;
				}

				if (kEleInfo.Gender != Singleton<StoreProxy>.instance.gender)
				{
					continue;
				}

				player.Wear(id);
				break;
			}
		}

		// PutonEnd runs even when no part was padded.
		player.PutonEnd();

		return wrong;
	}

	/// <summary>
	/// Handles a click on row iIndex. Before the experience mall is obtained, clicks only feed the
	/// experience hint. After that, the previous row is deselected and the clicked one selected.
	/// Action cards play their effect and return. Any other item toggles try-on, then padding and
	/// counters are refreshed.
	/// </summary>
	public void T_ClickedGoods<T>(int iIndex, uint iItemId, string panel) where T : ItemListPanel
	{
		var comp = SingletonBehaviour<UIManager>.instance.GetPanelComp<T>(panel, false);
		if (comp == null)
		{
			return;
		}
		ItemData kItemData = Singleton<ItemReader>.instance.GetItem(iItemId);
		if (kItemData == null)
		{
			return;
		}
		
		// The download check starts before anything else, so the download map can fill even if
		// later steps return.
		HintDownLoad(iItemId);
		GoodsData kGoodsData = Singleton<GoodsReader>.instance.GetItem(iItemId);

		if (!Singleton<MissionProxy>.instance.GotExperienceMall())
		{
			if (!m_expAvatarPointing)
			{
				Singleton<GuideProxy>.instance.ExitGuide();
			}
			CheckExperienceHintable(kItemData);
		} else
		{
			PlayerData myPlayerData = RoleManager.instance.myPlayerData;
			uint playerGender = myPlayerData.publicInfo.Gender;
			uint itemGender = kItemData.Gender;
			// This is false only for the stamina item. Such a row is selected but not marked
			// buyable.
			bool iHasBuy = PhysicalBuyProxy.stamina != iItemId;
			
			if (m_Select.iIndex != -1)
			{
				comp.SetSelectGoods(m_Select.iIndex, false, iHasBuy && (playerGender & itemGender) != 0, iItemId);
			}
			if (kGoodsData != null && !kGoodsData.isOutOfSale)
			{
				m_Select.iIndex = iIndex;
				comp.SetSelectGoods(m_Select.iIndex, true, iHasBuy && (playerGender & itemGender) != 0, iItemId);
			}
			else
			{
				m_Select.iIndex = iIndex;
				comp.SetSelectGoods(iIndex, true, false, iItemId);
			}			
		}

        if (kItemData.isActionCard)
		{
			CoroutineProvider.instance.StartCoroutine(PlayActionCardEffect(iItemId));
			return;
		}
		// Whether the item is already tried decides between taking it off and putting it on.
		bool bTryOn = m_TryGoods[m_eGender].ContainsKey(iItemId);

		//记录服务器ButtonUnExition表点击日志
		RoleManager.instance.Req_ButtonClick((int)iItemId);

		// The row flips to the opposite of its current try-on state.
		comp.SetTryOnGoods(iIndex, !bTryOn);
        if (bTryOn)
		{
			RemoveTryAvatar(iItemId);
			TakeOff(m_CurPlayer, iItemId);
		}
		else
		{
			// Rows of tried items displaced by the new one are un-highlighted. A row of -1 comes
			// from items added by ResetTryOnAvatars.
			var remove = AddTryOnAvatar(iItemId, iIndex);
			if (remove != null)
			{
				foreach (int index in remove)
				{
					comp.SetTryOnGoods(index, false);
				}
			}
		}

		// Base parts are padded only when previewing the player's own gender.
		if (m_eGender == RoleManager.instance.myPlayerData.publicInfo.Gender)
		{
			PaddingDefaultPart(m_CurPlayer, m_CurPlayer.GetAllAvatar());
		}

		var panel1 = SingletonBehaviour<UIManager>.instance.GetPanelComp<PayGoodsPanel>(UIPath.PayGoodsPanel, false);
		if (panel1 != null && panel1.gameObject.activeSelf)
		{
			UpdatePayGoodsList(false);
			UpdatePayGoodsPrice();
			UpdatePayGoodsExpInfo();
		}

		UpdateTryCount();

		// The try-on sound plays only when an item is put on, not taken off.
		if (!bTryOn)
		{
			PlayTryOnSound(m_eGender, kItemData);
		}
	}

	/// <summary>
	/// Returns null for a null item. Otherwise returns the current gender's tried cloth or beauty
	/// ids that IsIntersect reports as overlapping newAvatar.
	/// </summary>
	public List<uint> GetIntersectTryAvatars(ItemData newAvatar)
	{
        if (newAvatar == null)
        {
			return null;
		}

		var intersectList = new List<uint>();
        foreach (var oldAvatar in m_TryGoods[m_eGender])
		{
			var itemData = Singleton<ItemReader>.instance.GetItem(oldAvatar.Key);
			if (itemData == null)
			{
				continue;
			}

			if (!itemData.isCloth && !itemData.isBeauty)
			{
				continue;
			}

			if (newAvatar.IsIntersect(itemData))
			{
				intersectList.Add(oldAvatar.Key);
			}
		}
		return intersectList;
	}

	/// <summary>
	/// Removes overlapping tried items and wears the new one when it is cloth or beauty. It returns
	/// their rows, or null for other items. The new item is recorded only when iIndex is not -1.
	/// Because Dictionary.Add throws on a duplicate key, the caller must ensure the id is not
	/// already tried.
	/// </summary>
	private List<int> AddTryOnAvatar(uint iItemId, int iIndex)
	{
		GoodsData kGoodsData = Singleton<GoodsReader>.instance.GetItem(iItemId);
		ItemData kItemData = Singleton<ItemReader>.instance.GetItem(iItemId);
		if (kItemData == null)
		{
			return null;
		}

		List<int> iRemove = null;
		if (kItemData.isCloth || kItemData.isBeauty)
		{
			iRemove = new List<int> ();
            
		    var intersectList = GetIntersectTryAvatars(kItemData);
			if (intersectList != null)
            {
            	foreach (var intersectId in intersectList)
            	{
					if (!m_TryGoods[m_eGender].ContainsKey(intersectId))
                    {
						continue;
                    }
					iRemove.Add(m_TryGoods[m_eGender][intersectId].iIndex);
					m_TryGoods[m_eGender].Remove(intersectId);
				}
			}
            
            // A mount resets the player's rotation before being worn.
            if (kItemData.isMount==true)
            {
				m_CurPlayer.transform.localRotation = Quaternion.identity;
			}
		    // The last argument is true only while no action card effect is running.
		    Wear(m_CurPlayer, iItemId, 0, 0, m_ActionRefdata.data == 0);
		}

		if (iIndex != -1)
		{
			var trygoods1 = new TryGoods ();
			trygoods1.iIndex = iIndex;
			trygoods1.iQuantity = kGoodsData != null ? GetDefaultQuantity(kGoodsData) : 0;
			m_TryGoods[m_eGender].Add(iItemId, trygoods1);
		}

		return iRemove;
	}
	/// <summary>
	/// Removes the id from the current gender's try list and returns its stored row. It returns -1
	/// when the id was not tried.
	/// </summary>
	public int RemoveTryAvatar(uint iItemId)
	{
		if (!m_TryGoods[m_eGender].ContainsKey(iItemId))
		{
			return -1;
		}
		int ret = m_TryGoods[m_eGender][iItemId].iIndex;
		m_TryGoods[m_eGender].Remove(iItemId);
		return ret;
	}
}
