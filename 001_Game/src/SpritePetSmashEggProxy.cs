/*
 * Drives the pet-egg screen and the egg-smashing flow. Opening the screen builds rarity filter
 * entries and an egg list from the egg table and the player's item counts. The list is rebuilt
 * when items change or a filter is picked. An egg's button goes to SmashEggReq, which acts on its
 * action. Smashing sends a request whose reply fills the get-pet panel, updates pet data and
 * stores the new pet's uuid in m_uuid. ChangeName later uses that uuid to rename the pet, so it
 * does nothing until a smash reply has set it.
 */
using UnityEngine;
using System;
using System.Collections;
using RALSAVO;
using System.Collections.Generic;

public class SpritePetSmashEggProxy : Singleton<SpritePetSmashEggProxy>
{
	/// <summary>
	/// Filter entries, one per rarity rank; ShowFilterItem reads them by the wrap list's row index.
	/// </summary>
	List<PetFilterItemVo> filterList = new List<PetFilterItemVo>();
	
	/// <summary>
	/// Eggs currently shown, after filtering and sorting; ShowPetEggItem reads from it by row
	/// index.
	/// </summary>
	List<PetEggItemVo> EggList = new List<PetEggItemVo>();
	
	
	/// <summary>
	/// Uuid of the pet from the last successful smash; 0 means none, and then ChangeName ignores
	/// the decide event.
	/// </summary>
	private ulong m_uuid;
	
	/// <summary>
	/// Egg buttons call SmashEggReq. The get-pet panel's decide callback is assigned rather than
	/// added, so it replaces whatever was set before.
	/// </summary>
	public SpritePetSmashEggProxy()
	{
		PetEggItem.Action_SmashEgg += SmashEggReq;
		GetPetPanel.Action_Decide = ChangeName;
	}
	public void RegisterEvent()
	{
		
	}
	
	
	///////////////////////////////////////
	
	#region 跳转相关
	void SmashEggReq(uint eggId,EggActionType curAction)
	{
		// The egg button's action picks the path: smash, buy panel, or item-drop info for gain;
		// any other action does nothing.
		if (curAction == EggActionType.smashEgg)
		{
			PetEggTable.TInfo eggInfo = PetEggTable.instance.GetItem (eggId);
			// An egg id missing from the egg table does nothing.
			if (eggInfo == null) 
			{
					return;
			}
			bool have = SpritePetTable.instance.existPet ((int)eggInfo.spriteId);
			// Smashing is allowed only when the egg's spriteId has a pet table entry. Then the
			// get-pet panel is opened and the request started without waiting for its reply, and
			// the egg panel is closed at once.
			if(have)
			{
				ShowGetPetPanel();
				
				//查询服务器这个蛋 是否存在精灵PET
				CoroutineProvider.instance.StartCoroutine (smashEggReq (eggId));
				
				UIManager.instance.DestroyPanel (UIPath.SpritePetSmashEggPanel);
			}
			else
			{
				MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("smashEgg_Error"));
			}
		}		
		else if(curAction == EggActionType.eggbuy)
		{
			ItemTipsProxy.instance.ItemBuyItemPanel(eggId);
		}
		else if (curAction == EggActionType.eggGain)
		{
				ItemDropProxy.instance.ItemDrop(eggId);
		}
	}
	/// <summary>
	/// Sends the smash request for the egg id and applies the reply. m_uuid is cleared first, so a
	/// rename pressed before a successful reply is ignored.
	/// </summary>
	public IEnumerator smashEggReq  (uint itemId)
	{
		m_uuid = 0;
		WaitForResp<RALSAVO.PESSmashEggReq,RALSAVO.PESSmashEggResp> smashEggNet = new WaitForResp<RALSAVO.PESSmashEggReq,RALSAVO.PESSmashEggResp>(new PESSmashEggReq() { eggid = (int)itemId },true);
		
		yield return CoroutineProvider.instance.StartCoroutine(smashEggNet);
		
		var error = smashEggNet.error;
		
		// A transport error ends the coroutine with no change; a nonzero nErrorCode likewise
		// leaves everything as it is.
		if (error != null) yield break;
		
		//返回 nErrorCode
		if (smashEggNet.resp.nErrorCode == 0)
		{
			
			//先更新 GetPetPanel的内容
			var getPetPanel = UIManager.instance.GetPanelComp<GetPetPanel>(UIPath.GetPetPanel);
			
			// The get-pet panel was requested asynchronously in SmashEggReq; if it is not found
			// here, its fields are not filled.
			if (getPetPanel != null)
			{
				// The shown model uses the level-1 entry of the hatched sprite.
				SpritePetTable.TKey key = new SpritePetTable.TKey 
				{ 
					spriteid = smashEggNet.resp.status.property.spriteId , 
					level = 1 
				};
				getPetPanel.Input.value = smashEggNet.resp.status.property.nickName;
				
				SpritePetTable.RarityInfo info = SpritePetTable.instance.getRarityInfo(smashEggNet.resp.status.property.rarity);
				// Missing rarity info ends the coroutine here, before m_uuid and the pet data
				// below are set.
				if (info == null) yield break;
				getPetPanel.RarityLabel.text = info.name;
				
				getPetPanel.instancePet(key);
			}
			// Stored for ChangeName, which renames this pet when the get-pet panel's decide fires.
			m_uuid = smashEggNet.resp.status.property.uuid;
			
			
			RALSAVO.SpriteProperty property = smashEggNet.resp.status.property;
			RALSAVO.WorkStatus work = smashEggNet.resp.status.work;
			List<RALSAVO.FeedStatus> underFeed = smashEggNet.resp.status.feedSelf;
			List<RALSAVO.ConsumeInFeed> upFeed = smashEggNet.resp.status.consumeInFeedByLover;
			
			//刷新宠物数据
			SpritePetProxy.instance.ModifyPetData (property);
			//工作状态数据
			SpritePetProxy.instance.ModifyPetWork ( work);
			//被喂养数据
			SpritePetProxy.instance.ModifyMyPetFeed ( underFeed,property.uuid);
			//喂养数据
			SpritePetProxy.instance.ModifyByMyPetFeed ( upFeed,property.uuid);
			
			//刷新精灵宠物主界面
			SpritePetProxy.instance.RefeshPetMainPanel ();
			
			SpritePetProxy.instance.SelectPet (m_uuid);
		}
	}
	#endregion
	
	
	#region 改名相关
	private void ChangeName(string Name)
	{
		// No pet from a successful smash yet, so there is nothing to rename.
		if (m_uuid == 0) return;
		CoroutineProvider.instance.StartCoroutine (ChangeNameReq (m_uuid,Name));
	}
	
	/// <summary>
	/// Sends a rename for _uuid. On nErrorCode 0, firstime lets the get-pet panel, if open, finish
	/// its naming step. The local pet name is then updated with the change-name button type.
	/// </summary>
	public IEnumerator ChangeNameReq(ulong _uuid , string name ,bool firstime = true)
	{
		WaitForResp<RALSAVO.PESChangeNameReq,RALSAVO.PESChangeNameResp> getPetStatusNet = new WaitForResp<RALSAVO.PESChangeNameReq,RALSAVO.PESChangeNameResp>(new PESChangeNameReq () 
		                                                                                                                                     { uuid = (long)_uuid , name = name} ,true);
		yield return CoroutineProvider.instance.StartCoroutine(getPetStatusNet);
		
		
		var error = getPetStatusNet.error;
		if (error != null) yield break;
		
		//返回 nErrorCode
		if(getPetStatusNet.resp.nErrorCode == 0)
		{
			//first time from GetPetPanel
			if (firstime)
			{
				var getPetPanel = UIManager.instance.GetPanelComp<GetPetPanel>(UIPath.GetPetPanel);
				
				if (getPetPanel != null)
				{
					getPetPanel.decideName();
				}
			}
			SpritePetProxy.instance.ModifyPetName (RoleManager.instance.RoleId,_uuid, name , PetBtnType.PetBtnTypeChangeName);
		}
	}
	
	
	#endregion
	
	/// <summary>
	/// The sound plays in the load callback, once the panel has been added.
	/// </summary>
	private void ShowGetPetPanel()
	{
		UIManager.instance.AddPanelAsync(UIPath.GetPetPanel,go=>{
			AudioManager.instance.PlayCommonSoundEffect ("effect/bianshen");
		});
	}
	
	
	#region 势力蛋界面相关
	/// <summary>
	/// Setup runs in the panel's start callback. The item-change hook keeps the egg list current,
	/// filters start at index 0 (all eggs), and a running SpritePet guide advances one step.
	/// </summary>
	public void ShowSpritePetSmashEggPanel()
	{
		UIManager.instance.AddPanelStartAsync<SpritePetSmashEggPanel>(UIPath.SpritePetSmashEggPanel,kPanel=>{
			ItemProxy.instance.ItemChangeHandler += UpdatePetEggChange;
			UpdateFilterItem();
			
			kPanel.m_Filters.selectIndex = 0;
			
			UpdatePetEggItem(0);
			
			SpritePetSmashEggPanel.Action_Exit = PanelExit;
			SpritePetSmashEggPanel.Action_Filter += FilterSelect;
			
			if (GuideProxy.instance.curType == GuideType.SpritePet)
			{
				GuideProxy.instance.Next();
			}
		});
		
	}
	
	/// <summary>
	/// Unhooks the item-change handler before destroying the panel, so item changes stop rebuilding
	/// the list.
	/// </summary>
	void PanelExit()
	{
		ItemProxy.instance.ItemChangeHandler -= UpdatePetEggChange;
		
		UIManager.instance.DestroyPanel(UIPath.SpritePetSmashEggPanel);
	}
	
	/// <summary>
	/// eType is the filter index; it becomes the selected filter and the egg list is rebuilt for
	/// it.
	/// </summary>
	void FilterSelect(int eType)
	{
		SpritePetSmashEggPanel kPanel = UIManager.instance.GetPanelComp<SpritePetSmashEggPanel>(UIPath.SpritePetSmashEggPanel);
		if (kPanel == null)
		{
			return;
		}
		kPanel.m_Filters.selectIndex = eType;
		
		UpdatePetEggItem(eType);
	}
	
	/// <summary>
	/// Builds one filter per rarity rank: eType is the loop index and the label comes from string
	/// key pet_rarity_desc_{i}. For example, three ranks give filters 0, 1 and 2, and
	/// UpdatePetEggItem treats 0 as all eggs.
	/// </summary>
	void UpdateFilterItem()
	{
		SpritePetSmashEggPanel kPanel = UIManager.instance.GetPanelComp<SpritePetSmashEggPanel>(UIPath.SpritePetSmashEggPanel);
		if (kPanel == null)
		{
			return;
		}
		kPanel.m_Filters.Action_ShowItems = ShowFilterItem;
		filterList.Clear();
		
		for (int i = 0; i < SpritePetTable.instance.rankRarityDatas.Count;i++)
		{
			PetFilterItemVo item = new PetFilterItemVo();
			item.eType = i;
			item.label = StringTableReader.instance.GetItem(string.Format("pet_rarity_desc_{0}",i));
			filterList.Add(item);
		}
		
		kPanel.m_FilterList.ResetContent(filterList.Count,true);
	}
	
	void ShowFilterItem(WrapContentImpl<PetFilterItem> impl,int index,int deIndex)
	{
		// Rows outside the list are skipped.
		if (index < 0 || index >= filterList.Count)
		{
			return;
		}
		
		impl.SetItem(index,filterList[index]);
	}
	
	/// <summary>
	/// Comparer that puts eggs with no item unit before those with one: it returns 1 when only a
	/// has one. Two eggs of the same kind compare equal, and List.Sort does not keep their order.
	/// </summary>
	int Sort_Egg(PetEggItemVo a,PetEggItemVo b)
	{
		var data1 = ItemProxy.instance.GetItemUnitByItemID((int)a.itemId);
		var data2 =ItemProxy.instance.GetItemUnitByItemID((int)b.itemId);
		
		if (data1 == null && data2 == null) return 0;
		if (data1 != null && data2 != null) return 0;
		if (data1 != null) return 1;
				
		return -1;
		
	}
	
	
	/// <summary>
	/// Rebuilds the egg list for filter EType from the egg table entries. A count above 0 puts the
	/// count in the name and gives a smash action. Otherwise an egg with a goods entry that has an
	/// item and is on sale gets buy, and any other egg gets gain.
	/// </summary>
	void UpdatePetEggItem(int EType)
	{
		SpritePetSmashEggPanel kPanel = UIManager.instance.GetPanelComp<SpritePetSmashEggPanel>(UIPath.SpritePetSmashEggPanel);
		if (kPanel == null)
		{
			return;
		}

		// The wrap list calls ShowPetEggItem for each visible row, which reads EggList.
		kPanel.m_petEggs.Action_ShowItems = ShowPetEggItem;
		
		List<PetEggItemVo> allEggList = new List<PetEggItemVo>();
		allEggList.Clear();
		var datas = PetEggTable.instance.datas;
		if (datas == null) return;
		foreach (var i in datas)
		{
			PetEggItemVo item = new PetEggItemVo();
			item.itemId = i.Key;
			
			item.eType = i.Value.rarityMark;
			
			ItemData eggInstanceData = ItemReader.instance.GetItem(i.Key);
			if (eggInstanceData == null) break;
			if (ItemProxy.instance.GetItemCountByItemID((int)i.Key) > 0)
			{
				item.name = eggInstanceData.Name + " x " + ItemProxy.instance.GetItemCountByItemID((int)i.Key);
				item.btnName = StringTableReader.instance.GetItem("petEgg_smash");
				item._action = EggActionType.smashEgg;
			}
			else 
			{
				if (GoodsReader.instance.GetItem(i.Key) == null ||
					GoodsReader.instance.GetItem(i.Key).item == null || 
				    GoodsReader.instance.GetItem(i.Key).isOutOfSale)
				{
					item.name = eggInstanceData.Name;
					item.btnName = StringTableReader.instance.GetItem("petEgg_gain");
					item._action = EggActionType.eggGain;
				}
				else 
				{
					item.name = eggInstanceData.Name;
					item.btnName = StringTableReader.instance.GetItem("petEgg_buy");
					item._action = EggActionType.eggbuy;
				}
				
			}
			
			item.icon = StoreProxy.GetItemIconPath(eggInstanceData);
			
			allEggList.Add(item);
		}
		
		EggList.Clear();
		
		// Filter 0 takes the whole list; any other filter keeps the eggs whose rarityMark equals
		// EType.
		if (EType == 0) EggList = allEggList;
		else 
		{
			foreach (var i in allEggList)
			{
				if (i.eType == EType)
				{
					EggList.Add(i);
				}
			}
		}

		// Sorted before the reset so rows render in sorted order.
		EggList.Sort(Sort_Egg);
		kPanel.m_petEggs.ResetContent(EggList.Count,true);
	}
	
	void ShowPetEggItem(WrapContentImpl<PetEggItem> impl,int index,int deIndex)
	{
		if (index < 0 || index >= EggList.Count)
		{
			return;
		}
		
		impl.SetItem(index,EggList[index]);
	}
	
	
	/// <summary>
	/// Item-change hook that rebuilds the egg list under the filter still selected on the panel.
	/// </summary>
	void UpdatePetEggChange()
	{
		SpritePetSmashEggPanel kPanel = UIManager.instance.GetPanelComp<SpritePetSmashEggPanel>(UIPath.SpritePetSmashEggPanel);
		if (kPanel == null)
		{
			return;
		}
		UpdatePetEggItem(kPanel.m_Filters.selectIndex);
	}
	
	/// <summary>
	/// Counts the player's items of the four listed composite item types, giving 0 when the lookup
	/// returns null.
	/// </summary>
	public int If_Have_Egg()
	{
		var datas = ItemProxy.instance.GetItems_BySpecificType((RALSAVO.ItemType)(ItemType.TypeBase + ItemSmallType.smallType1),
		                                                       (RALSAVO.ItemType)(ItemType.TypePet + PetTypeRule.Pet_TypeRule_FromItem),
		                                                       (RALSAVO.ItemType)(ItemType.TypePet + PetSmallType.Pet_SmallType_Item),
		                                                       (RALSAVO.ItemType)(ItemType.TypeItem + ItemSmallType.smallType256));
		if (datas == null) return 0;
		return datas.Count;
	}
	#endregion
	
}
