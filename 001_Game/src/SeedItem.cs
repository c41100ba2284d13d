/*
 * Shows one seed entry in two modes marked by an int in the root's UserData: ChangeSeedItem sets 0
 * for a page slot whose click sends Action_SelectSeed with id and world position, and SetItem sets
 * 1 for a wrap-list entry whose click sends Action_SeedAll with seedid. A wrap-list entry is
 * grayed when vo.click is false, with its label exempt from graying.
 */
using System;
using UnityEngine;

public class SeedItemVo : WrapVo
{
	public uint seedid;
	public string seedIcon;
	public string seedname;
	public Color seedColor;
	public bool click;
}
public class SeedItem : WrapItem 
{
	public static Action <uint , Vector3>Action_SelectSeed = null;
	public static Action <uint> Action_SeedAll = null;
	public UITexture m_Seed = null;
	public UILabel m_SeedName = null;
	public UILabel m_SeedSum = null;
	public uint id = 0;
	public uint seedid = 0;
	void Start()
	{
		UIEventListener.Get(root).onClick = delegate(GameObject go) 
		{
			if((int)UserData.Get(root).obj == 1)
			{
				if(Action_SeedAll != null)
				{
					Action_SeedAll(seedid) ;
				}
			}else if((int)UserData.Get(root).obj == 0)
			{
				if(Action_SelectSeed != null)
				{
					Action_SelectSeed(id,root.transform.position);
				}
			}
				 
		}
		; 	
	}
	public void ChangeSeedItem(SeedItemVo vo ,bool flag)
	{
		// flag false only hides the slot and leaves id and mode unchanged.
		if(flag)
		{
			UserData.Get(root).obj = 0;
			this.id = vo.seedid;
			NGUIUtil.SetUITexturePath(m_Seed, vo.seedIcon);
			m_SeedName.text = vo.seedname;
			// Shows how many of this seed item are owned.
			m_SeedSum.text =  Singleton<ItemProxy>.instance.GetItemCountByItemID((int)vo.seedid, 0u).ToString();
			root.SetActive(true);
		}else
		{
			root.SetActive(false);
		}
	}
	/// <summary>
	/// flag is not read; the entry is always hidden.
	/// </summary>
	public void SetFalse(bool flag)
	{
		root.SetActive(false);
	}
	public override void SetItem(WrapVo vo_)
	{
		UserData.Get(root).obj =1;
		SeedItemVo vo = (SeedItemVo)vo_;
		seedid = vo.seedid;
		NGUIUtil.SetUITexturePath(m_Seed, vo.seedIcon);
		// In list mode the seed name goes into m_SeedSum, colored by vo.seedColor.
		m_SeedSum.text =vo.seedname;
		UIGrayWidget.Get(root).Gray = !vo.click;
		UIGrayWidget.Get(root).expectGameObject = m_SeedSum.gameObject;
		m_SeedSum.color = vo.seedColor;
	}
}
