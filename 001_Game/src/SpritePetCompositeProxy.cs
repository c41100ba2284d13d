/*
 * Drives the sprite pet composite panel: it opens the panel, rebuilds the list of composable
 * entries for the current CompositeType from PetCompositeTable, and fills the debris, cost and
 * gain views for the selected entry. UpdateCompositeItem is the central refresh. Opening the
 * panel, switching type, selecting an entry and a successful compose all go through it. It clears
 * and refills the shared lists itemList, debrisList and curCost, which the wrap-content callbacks
 * and GoCompositeReq read later. If the panel component cannot be found it returns before
 * clearing, so the lists keep their old contents.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpritePetCompositeProxy : Singleton<SpritePetCompositeProxy>
{
	/// <summary>
	/// Position in itemList of the highlighted entry, not a table id.
	/// </summary>
	private int curSelectIndex;
	private List<PetCompositeItemVo> itemList = new List<PetCompositeItemVo>();
	private List<PetDebrisItemVo> debrisList = new List<PetDebrisItemVo>();
	private CompositeType currentType = CompositeType.SpritePet;
	/// <summary>
	/// Cost copied from the selected table row. Element 0 is cast to ItemQuick to find the asset
	/// type, and element 1 is the amount required.
	/// </summary>
	private List<System.UInt32> curCost = new List<System.UInt32>();

	#region Public Methods
	public void ShowSpritePetCompositePanel()
	{
		// Setup runs in the load callback because UpdateCompositeItem does nothing while the panel
		// component cannot be found.
		SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.SpritePetCompositePanel, (go) =>
		{
			this.currentType = CompositeType.SpritePet;
			UpdateCompositeItem(0, currentType, false);
			SpritePetCompositePanel.Action_Exit = PanelExit;
			SpritePetCompositePanel.Action_setType = SetCurType;
			SpritePetCompositePanel.Action_Composite = GoComposite;
			curSelectIndex = 0;
			PetCompositeItem.Action_ItemSelect += ItemSelect;
		});
	}
    void PanelExit()
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.SpritePetCompositePanel);
    }

    public void SetCurType(CompositeType selectedType)
    {
        currentType = selectedType;
        // Selection resets to the first entry because positions from the previous type's list do
        // not carry over to the new one.
        curSelectIndex = 0;
        UpdateCompositeItem(0, currentType,true);
    }

    void GoComposite()
    {
        // Sends the table id of the highlighted entry, not its list position.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GoCompositeReq(itemList[curSelectIndex].id));

    }
	#endregion

	#region Get & Set
	#endregion

	#region Public Methods
	public IEnumerator GoCompositeReq(int id)
	{
		int iCount = 0;

		// Example: with curCost {t, 100} and 80 of that asset owned, 80 < 100 shows
		// Not_Enough_Money and no request is sent.
		iCount = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.GetAssetValue(TopMenuUI.ItemQuickToRALSAVOAssetType((ItemQuick)curCost[0]));
		if ( iCount < curCost[1])
		{
			Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("Not_Enough_Money"));
			yield break;
		}
		var net = new WaitForResp<RALSAVO.PESCompositeReq, RALSAVO.PESCompositeResp>(new RALSAVO.PESCompositeReq { compositeId = id });
		yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
		{
			var err = net.error;
			// Transport errors end silently. Only nErrorCode 0 counts as success, and any other
			// code shows Composite_Error for two seconds.
			if (!err.HasValue)
			{
				if (net.resp.nErrorCode == 0)
				{
					ItemBase itemSend = new ItemBase();
					itemSend.nItemID = net.resp.stPrizeItem[0].nItemID;
					itemSend.nQuantity = net.resp.stPrizeItem[0].nQuantity;
					List<ItemBase> nitem = new List<ItemBase>();
					nitem.Add(itemSend);
					SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(nitem, 1f, null, null, string.Empty));
					// Refreshes with the same selection so debris counts and button state reflect
					// what was consumed.
					UpdateCompositeItem(curSelectIndex,currentType);
				}
				else
				{
					Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("Composite_Error"), 2f,false);
				}
			}
		}
	}
	#endregion

	#region Private Methods
	void ItemSelect(int _index)
	{
		if(_index<0 || _index>=itemList.Count)
		{
			return;
		}
		// The list is rebuilt with the new highlight before curSelectIndex changes.
		UpdateCompositeItem(_index,currentType);
		curSelectIndex = _index;	
	}

	public void UpdateCompositeItem(int index,CompositeType compositeType,bool isRepo=false)
	{

		SpritePetCompositePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetCompositePanel>(UIPath.SpritePetCompositePanel);
		if(panel == null)
		{
			return;
		}

		panel.m_CompositeItems.Action_ShowItems = ShowCompositeItem;

		itemList.Clear();

		curCost.Clear();
		int idx = 0;
		// Each row uses the last itemId whose item exists and whose gender is the role's or
		// COMMON. Rows without such an item are dropped, so idx counts list positions, not rows.
		// Example: in three rows where the second has no match, index 1 highlights the third row.
		foreach (PetCompositeTable.TInfo info in Singleton<PetCompositeTable>.instance.elementDatas[compositeType])
		{
			ItemData item = null;
			foreach (System.UInt32 itemId in info.itemId)
			{
				ItemData itemData = Singleton<ItemReader>.instance.GetItem(itemId);
				if (itemData == null)
				{
					continue;
				}

				if(  itemData.Gender!=SingletonMonoBehaviour<RoleManager>.instance.RoleGender &&
					itemData.Gender!=GenderPolicy.COMMON )
				{
					continue;
				}

				item = itemData;

			}

			if(item == null)
			{
				continue;
			}


			PetCompositeItemVo vo = new PetCompositeItemVo();

			vo.id = info.id;
			vo.itemId = item.Id;
			vo.name = item.Name;
			vo.icon = StoreProxy.GetItemIconPath(item);

			if (item.isCloth || item.isBeauty)
			{
				// Clothing and beauty items show the row's quantity formatted as a duration.
				vo.effectiveTime = DateTimeUtils.TimeFormat3(info.quantity);
			}
			else
			{
				vo.effectiveTime = string.Empty;
			}

			vo.canComposite = CanComposite(info.DebrisDetail);

			vo.rootBg = (idx == index ? "Bg_info02_choose" : "Bg_info02");

			itemList.Add(vo);
			++idx;
		} //foreach

		PetCompositeTable.TInfo selectInfo = null;
		if(index >= 0 && index < itemList.Count)
		{
			selectInfo = Singleton<PetCompositeTable>.instance.GetItem((int)(itemList[index].id));
		}
		if(selectInfo != null)
		{
			UpdateDebrisItem(selectInfo.DebrisDetail);
			// The make button uses the same debris check as canComposite, and its label colours
			// follow its enabled state.
			panel.SetMakeBtnEnabled (CanComposite (selectInfo.DebrisDetail));
			if(panel.GetMakeBtnEnabled())
			{
				panel.SetBtnLabColor(GameUtils.IntToColor(0x95025aff),GameUtils.IntToColor(0xfff5fbff));
			}
			else
			{
				panel.SetBtnLabColor(GameUtils.IntToColor(0x807a5aff),GameUtils.IntToColor(0xfbf9eeff));
			}
		}

		panel.m_CompositeItems.ResetContent(itemList.Count,isRepo);

		if(selectInfo != null)
		{
			// When nothing is selected, curCost stays empty after the Clear above.
			foreach(System.UInt32 cost in selectInfo.cost)
			{
				curCost.Add(cost);
			}
		}
		if(index >= 0 && index < itemList.Count)
		{
			panel.SetGainItem(itemList[index],curCost);
		}
		else
		{
			panel.SetGainItem(null,null);
		}
	}

	/// <summary>
	/// Counts composable rows across the whole table, regardless of the current type.
	/// </summary>
	public int If_Have_CanComposite()
	{
		int count = 0;
		foreach (var kvp in Singleton<PetCompositeTable>.instance.datas)
		{
			if (CanComposite(kvp.Value.DebrisDetail))
			{
				count++;
			}
		}
		return count;
	}
	/// <summary>
	/// True when every debris that resolves to a known item is held in at least the needed amount.
	/// An empty list returns true, and so does a list whose debris are all unknown items.
	/// </summary>
	bool CanComposite(List<PetCompositeTable.tableDebrisDetail> list)
	{
		foreach (PetCompositeTable.tableDebrisDetail detail in list)
		{
			int need = PetDebrisNeed(detail);
			if (need == -1)
			{
				continue;
			}

			// Example: need 5 with 3 held returns false.
			if (need > Singleton<ItemProxy>.instance.GetItemCountByItemID((int)detail.debrisId, int.MaxValue))
			{
				return false;
			}
		}
	
		return true;
	}

	void ShowCompositeItem(WrapContentImpl<PetCompositeItem> impl, int index,int deIndex)
	{

		if (index < 0 || index >= itemList.Count)
		{
			return;
		}

		impl.SetItem(index,itemList[index]);
	}

	void UpdateDebrisItem(List<PetCompositeTable.tableDebrisDetail> list)
	{
		SpritePetCompositePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetCompositePanel>(UIPath.SpritePetCompositePanel);
		if (panel == null)
		{
			return;
		}

		panel.m_DebrisItems.Action_ShowItems = ShowDebrisItem;
		
		debrisList.Clear();

		// Debris for unknown items are skipped, so debrisList can be shorter than list.
		for (int i = 0; i < list.Count; ++i)
		{
			PetDebrisItemVo vo = new PetDebrisItemVo();
			vo.itemId = list[i].debrisId;

			ItemData item = Singleton<ItemReader>.instance.GetItem(vo.itemId);
			if (item == null)
			{
				continue;
			}

			int need = PetDebrisNeed(list[i]);
			if (need != -1)
			{
				vo.need = need;
			}
			else
			{
				continue;
			}

			vo.name = StoreProxy.GetItemName(item);
			vo.icon = StoreProxy.GetItemIconPath(item);

			vo.have = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)vo.itemId,0);

			debrisList.Add(vo);
		}

		panel.m_DebrisItems.ResetContent(debrisList.Count, true);
	}

	void ShowDebrisItem(WrapContentImpl<PetDebrisItem> impl, int index,int deIndex)
	{
		if (index < 0 || index >= debrisList.Count)
		{
			return;
		}

		impl.SetItem(index,debrisList[index]);
	}

	/// <summary>
	/// Returns -1 for an unknown item and 1 for clothing or beauty debris. Otherwise it returns the
	/// table's debrisNeed.
	/// </summary>
	int PetDebrisNeed(PetCompositeTable.tableDebrisDetail detail)
	{
		ItemData info = Singleton<ItemReader>.instance.GetItem(detail.debrisId);
		if (info == null)
		{
			return -1;
		}

		if (info.isCloth || info.isBeauty)
		{
			return 1;
		}

		return detail.debrisNeed;
	}
	#endregion
}
