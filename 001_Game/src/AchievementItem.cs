/*
 * Shows one list entry: SetItem sets the label, picks a colored or gray icon, and stores the id
 * and a red-point number that a later click forwards through the static selection callback.
 */
using System;
using UnityEngine;

public class AchievementItemVo : WrapVo
{
	public string m_name;

	public string m_icon;

	public long m_prizelv;

	public TAchieID m_id;

	public bool isRedPointItem;

	public int tag;
}

public class AchievementItem : WrapItem
{
	public static Action<TAchieID, int> Action_selectAchieveItem;

	public UITexture m_texture;

	public UILabel m_name;

	public UISprite m_sprite;

	public GameObject bg;

	private int m_redPoint;

	private void Start()
	{
		// Both values come from the latest SetItem call, so a click reports the entry that was
		// bound last.
		UIEventListener.Get(this.root).onClick = delegate(GameObject obj)
		{
			TAchieID id = (TAchieID)UserData.Get(this.root).obj;
			AchievementItem.Action_selectAchieveItem.Invoke(id, this.m_redPoint);
		};
	}

	public override void SetItem(WrapVo vo_)
	{
		AchievementItemVo achievementItemVo = (AchievementItemVo)vo_;
		this.m_name.text = achievementItemVo.m_name;
		UserData.Get(this.root).obj = achievementItemVo.m_id;
		// Only indices 0, 4, 8 and so on show the background.
		this.bg.SetActive((achievementItemVo.index % 4 != 0) ? false : true);
		string str = string.Empty;
		// The icon is colored when the item is flagged for a red point, when its prize level
		// equals the type's max level, or when its prize level equals this id's level; otherwise
		// it is gray.
		if (achievementItemVo.isRedPointItem)
		{
			str = "Icon/achieve/icon_item" + Singleton<AchievementTable>.instance.getTag(achievementItemVo.m_id.m_type, achievementItemVo.m_id.m_level);
		}
		else if (Singleton<AchievementTable>.instance.GetMaxlevel(achievementItemVo.m_id.m_type) == achievementItemVo.m_prizelv)
		{
			str = "Icon/achieve/icon_item" + Singleton<AchievementTable>.instance.getTag(achievementItemVo.m_id.m_type, achievementItemVo.m_id.m_level);
		}
		else if (achievementItemVo.m_prizelv == (long)achievementItemVo.m_id.m_level)
		{
			str = "Icon/achieve/icon_item" + Singleton<AchievementTable>.instance.getTag(achievementItemVo.m_id.m_type, achievementItemVo.m_id.m_level);
		}
		else
		{
			str = "Icon/achieve/icon_gray_item" + Singleton<AchievementTable>.instance.getTag(achievementItemVo.m_id.m_type, achievementItemVo.m_id.m_level);
		}
		NGUIUtil.SetUITexturePath(this.m_texture, str);
		// Tag 2 and index 5 give 4000 + 200 + 5 = 4205.
		int num = 4000 + achievementItemVo.tag * 100 + achievementItemVo.index;
		this.m_redPoint = num;
		this.m_sprite.GetComponent<RedPoint>().EnumChange(num);
		// The status is 1 for red-point items and 0 otherwise.
		Singleton<RedpointProxy>.instance.SetPointInfo(num, (!achievementItemVo.isRedPointItem) ? 0 : 1, -1);
	}
}
