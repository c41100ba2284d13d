/*
 * Shows one role's learnable skills and its six skill slots, and lets the player learn or level up
 * skills with skill points and fill the slots. Awake builds the slot entries and hooks the two
 * list renderers and the change notifications. SetRole, also run one frame after Start, rebuilds
 * the slot entries and the skill rows, then resets both wraps so their render handlers redraw
 * every visible row. Each render handler stores its data object on the row through UserData, and
 * the click and tooltip handlers later cast it back. mRole, skills, skillGrooves and
 * currentSelectedSkillId are shared by all of these steps.
 */
using RALSAVO;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RoleSkillListPanel : ObserverMonoBehaviour
{
	/// <summary>
	/// Fixed number of slot entries built in Awake; GrooveRenderHandler also uses each entry's
	/// index to work out the unlock level it displays.
	/// </summary>
	public static readonly int MaxSkillGroove = 6;

	/// <summary>
	/// Item id attached to every row's coin sprite, so that ItemTipsBridge can show that item's
	/// tips.
	/// </summary>
	private static readonly uint UpLevelItemId = 3515u;

	/// <summary>
	/// Role whose skills are shown; set only by SetRole and read by both render handlers and the
	/// groove tooltip, so those handlers expect it to be non-null.
	/// </summary>
	private PlayerPublicInfo mRole;

	public StackView stackview;

	public UIWrapContentEx wrap;

	/// <summary>
	/// Starts empty, so ListRenderHandler hides every row until SetRole fills it.
	/// </summary>
	private RoleSkillListPanel.LearnSkill[] skills = new RoleSkillListPanel.LearnSkill[0];

	public UIWrapContentEx GrooveWrap;

	public UILabel MyCoinLabel;

	/// <summary>
	/// One entry per slot, indexed by slot number; entries are changed in place and not replaced,
	/// so references stored on UI objects stay valid.
	/// </summary>
	private RoleSkillListPanel.SkillGroove[] skillGrooves;

	/// <summary>
	/// Skill id whose row shows the "selected" marker; stays 0 until a row is clicked.
	/// </summary>
	private int currentSelectedSkillId;

	private void Awake()
	{
		// Slots must exist before the renderers are hooked, because GrooveRenderHandler indexes
		// this array.
		this.skillGrooves = new RoleSkillListPanel.SkillGroove[RoleSkillListPanel.MaxSkillGroove];
		for (int i = 0; i < RoleSkillListPanel.MaxSkillGroove; i++)
		{
			this.skillGrooves[i] = new RoleSkillListPanel.SkillGroove();
			this.skillGrooves[i].index = i;
		}
		this.wrap.onInitializeItem += new UIWrapContentEx.OnInitializeItem(this.ListRenderHandler);
		// Assigned with = rather than +=, so any handler already on GrooveWrap is replaced.
		this.GrooveWrap.onInitializeItem = new UIWrapContentEx.OnInitializeItem(this.GrooveRenderHandler);
		base.observer.Add<PlayerPublicInfo>(SingletonMonoBehaviour<RoleManager>.instance.OnPlayerSkillChangeAction, new Action<PlayerPublicInfo>(this.roleSkillChangeHandler));
		Singleton<ItemProxy>.instance.ItemChangeHandler += new Action(this.CheckCoinLabel);
	}

	private IEnumerator Start()
	{
		// Waits one frame, then applies whatever role mRole holds at that point.
		yield return null;
		this.SetRole(this.mRole);
		yield break;
	}

	private void roleSkillChangeHandler(PlayerPublicInfo player)
	{
		// Ignores changes that arrive before a role is set and changes for other roles, compared
		// by RoleID; a match rebuilds the whole panel from the new data.
		if (this.mRole == null)
		{
			return;
		}
		if (player.RoleID == this.mRole.RoleID)
		{
			this.SetRole(player);
		}
	}

	private void SetEditStateHandler(GameObject go)
	{
		this.CheckEditStateView();
		this.GrooveWrap.RefreshContent(this.skillGrooves.Length);
	}

	private void CancleEditStateHandler(GameObject go)
	{
		// Cancelling throws away unsaved slot edits by reloading the slots from the role's stored
		// skill data.
		this.CheckEditStateView();
		this.UpdateGrooves();
	}

	private void ConfirmSkillGrooveHandler(GameObject go)
	{
		this.CheckEditStateView();
		base.StartCoroutine(this.SetSkillsToGroove());
	}

	private void CheckEditStateView()
	{
	}

	private void SkillRenderClickHandler(GameObject go)
	{
		RoleSkillListPanel.LearnSkill learnSkill = (RoleSkillListPanel.LearnSkill)UserData.Get(go).obj;
		// Clicking the row that is already selected does nothing; a new selection redraws all rows
		// so the marker moves.
		if (this.currentSelectedSkillId != learnSkill.skillId)
		{
			this.currentSelectedSkillId = learnSkill.skillId;
			this.wrap.ResetContent(this.skills.Length, false, false);
		}
	}

	private void AddSkillInGrooveHandler(GameObject go)
	{
		// A click anywhere on a slot opens the separate skill-setting panel instead of choosing a
		// skill here.
		SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SetSkillPanel);
	}

	/// <summary>
	/// Sends only unlocked slots, as two parallel arrays that pair a skill id with its slot index;
	/// empty slots are sent with id 0. With SlotCount 3, slots 0 to 2 are sent and slots 3 to 5 are
	/// left out. Once the RoleManager coroutine finishes, the slots are reloaded from role data.
	/// </summary>
	private IEnumerator SetSkillsToGroove()
	{
		List<int> skillIds = new List<int>();
		List<int> slots = new List<int>();
		RoleSkillListPanel.SkillGroove[] grooves = this.skillGrooves;
		for (int i = 0; i < grooves.Length; i++)
		{
			RoleSkillListPanel.SkillGroove skillGroove = grooves[i];
			if (!skillGroove.isLock)
			{
				skillIds.Add(skillGroove.skillId);
				slots.Add(skillGroove.index);
			}
		}
		yield return base.StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.SetAllSkillSlot(skillIds.ToArray(), slots.ToArray()));
		this.UpdateGrooves();
		yield break;
	}

	private void DeleteSkillInGrooveHandler(GameObject go)
	{
		RoleSkillListPanel.SkillGroove skillGroove = (RoleSkillListPanel.SkillGroove)UserData.Get(go).obj;
		// Clears the slot locally only; nothing is sent until the edit is confirmed.
		skillGroove.skillId = 0;
		this.GrooveWrap.ResetContent(this.skillGrooves.Length, false, false);
	}

	private void GrooveRenderHandler(GameObject go, int realIndex, int rowIndex)
	{
		// Returns early when the wrap asks for more rows than there are slots.
		if (this.skillGrooves == null || realIndex >= this.skillGrooves.Length)
		{
			return;
		}
		RoleSkillListPanel.SkillGroove skillGroove = this.skillGrooves[realIndex];
		GameObject deleteBtn = GameUtils.FindGameObjectInChildrenByName(go, "DeleteBtn");
		GameObject addBtn = GameUtils.FindGameObjectInChildrenByName(go, "AddBtn");
		GameObject skillIcon = GameUtils.FindGameObjectInChildrenByName(go, "SkillIcon");
		GameObject blankIcon = GameUtils.FindGameObjectInChildrenByName(go, "BlankIcon");
		GameObject lockIcon = GameUtils.FindGameObjectInChildrenByName(go, "lockIcon");
		lockIcon.SetActive(false);
		UILabel lockLabel = lockIcon.transform.Find("Label").GetComponent<UILabel>();
		// The label shows the slot index times ten, so slot 3 reads level 30; whether a slot is
		// locked comes only from isLock, set in UpdateGrooves.
		int unlockLevel = realIndex * 10;
		lockLabel.text = LanguageManager.Get("level_2", new object[]
		{
			unlockLevel.ToString()
		});
		UIEventListener.Get(go).onTooltip = new UIEventListener.BoolDelegate(this.OnGrooveToolTipsHandler);
		UserData.Get(go).obj = skillGroove;
		// Hides every part first, so a pooled row never keeps parts left over from a previous
		// slot.
		Utility.Hide(addBtn);
		Utility.Hide(deleteBtn);
		Utility.Hide(blankIcon);
		Utility.Hide(skillIcon);
		Utility.Hide(lockIcon);
		UIEventListener.Get(go).onClick = new UIEventListener.VoidDelegate(this.AddSkillInGrooveHandler);
		UserData.Get(go).obj = skillGroove;
		UIEventListener.Get(deleteBtn).onClick = new UIEventListener.VoidDelegate(this.DeleteSkillInGrooveHandler);
		UserData.Get(deleteBtn).obj = skillGroove;
		// An empty slot shows the blank icon plus either the lock or the add button; a filled slot
		// shows only the skill icon.
		if (skillGroove.skillId == 0)
		{
			Utility.Show(blankIcon, true);
			if (skillGroove.isLock)
			{
				Utility.Show(lockIcon, true);
			}
			else
			{
				Utility.Show(addBtn, true);
			}
		}
		else
		{
			Utility.Show(skillIcon, true);
			// If the role does not own the skill, the icon is shown without its rarity or texture
			// being updated.
			SkillInfo skill = this.mRole.GetSkill(skillGroove.skillId);
			if (skill != null)
			{
				UISprite raritySprite = skillIcon.GetComponent<UISprite>();
				raritySprite.spriteName = GameSkillReader.GetSkillRarityIcon(skill.rarity);
				UITexture iconTexture = GameUtils.GetComponentInChildrenByName<UITexture>(skillIcon, "Icon");
				NGUIUtil.SetUITexturePath(iconTexture, GameSkillReader.GetSkillIconPath((int)skill.skillID, (int)skill.nLevel));
			}
		}
	}

	private void ListRenderHandler(GameObject go, int realIndex, int rowIndex)
	{
		// The wrap can ask for rows beyond the list; those rows are hidden.
		if (this.skills.Length > realIndex)
		{
			Utility.Show(go, true);
			RoleSkillListPanel.LearnSkill learnSkill = this.skills[realIndex];
			UIEventListener.Get(go).onClick = new UIEventListener.VoidDelegate(this.SkillRenderClickHandler);
			UserData.Get(go).obj = learnSkill;
			GameSkillReader.TInfo skillData = Singleton<GameSkillReader>.instance.GetItem(learnSkill.skillId);
			UILabel nameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "SkillName");
			nameLabel.text = skillData.name;
			UILabel levelLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "LevelLabel");
			// Level 0 means the skill is not learned yet, and such a row reads LV.1.
			levelLabel.text = ((learnSkill.currentLevel == 0) ? "LV.1" : string.Format("LV.{0}", learnSkill.currentLevel));
			UIButton addButton = GameUtils.GetComponentInChildrenByName<UIButton>(go, "AddBtn");
			UISprite raritySprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "SkillIcon");
			UITexture iconTexture = GameUtils.GetComponentInChildrenByName<UITexture>(go, "Icon");
			NGUIUtil.SetUITexturePath(iconTexture, GameSkillReader.GetSkillIconPath(learnSkill.skillId, learnSkill.currentLevel));
			// Data for the next level; null means no further level exists, so the upgrade area is
			// hidden.
			GameSkillReader.TInfo nextLearnInfo = Singleton<GameSkillReader>.instance.GetItem(skillData.key.id, learnSkill.currentLevel + 1);
			GameObject upLevelGo = GameUtils.FindGameObjectInChildrenByName(go, "UpLevelGo");
			UIEventListener.Get(go).onTooltip = new UIEventListener.BoolDelegate(this.OnSkillToolTipsHandler);
			UserData.Get(go).obj = learnSkill;
			GameObject selectedGo = GameUtils.FindGameObjectInChildrenByName(go, "selected");
			GameObject coinSprite = GameUtils.FindGameObjectInChildrenByName(go, "CoinSprite");
			UILabel coinLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "GoinLabel");
			UserData.Get(coinSprite).obj = RoleSkillListPanel.UpLevelItemId;
			ItemTipsBridge.Get(coinSprite);
			if (learnSkill.skillId == this.currentSelectedSkillId)
			{
				Utility.Show(selectedGo, true);
			}
			else
			{
				Utility.Hide(selectedGo);
			}
			SkillInfo skill = this.mRole.GetSkill(learnSkill.skillId);
			if (skill != null)
			{
				raritySprite.spriteName = GameSkillReader.GetSkillRarityIcon(skill.rarity);
			}
			else
			{
				raritySprite.spriteName = GameSkillReader.GetSkillRarityIcon(SkillRarity.SKILL_RARITY_NOT_OWNED);
			}
			if (nextLearnInfo != null)
			{
				Utility.Show(upLevelGo, true);
				GameObject disableMask = GameUtils.FindGameObjectInChildrenByName(go, "DisableMask");
				Utility.Hide(disableMask);
				Utility.Show(coinSprite, true);
				Utility.Show(coinLabel.gameObject, true);
				coinLabel.text = nextLearnInfo.LevelUp.ToString();
				// Points come from the local player's private info, while the required level is
				// compared with mRole's level.
				bool enoughPoints = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.SkillPoint >= nextLearnInfo.LevelUp;
				if (nextLearnInfo.reqLevel > this.mRole.Level || !enoughPoints)
				{
					// A disabled button gets a no-op click, null data and gray styling. For
					// example, a cost of 5 against 3 points grays the button and turns the cost
					// label red.
					EventDelegate.Set(addButton.onClick, delegate
					{
					});
					UserData.Get(addButton.gameObject).obj = null;
					UIGrayWidget.Get(addButton.gameObject).Gray = true;
				}
				else
				{
					EventDelegate.Set(addButton.onClick, new EventDelegate.Callback(this.AddClickBtnHandler));
					UserData.Get(addButton.gameObject).obj = nextLearnInfo;
					UIGrayWidget.Get(addButton.gameObject).Gray = false;
				}
				coinLabel.color = ((!enoughPoints) ? Color.red : Color.white);
				UIGrayWidget.Get(iconTexture.gameObject).Gray = (learnSkill.currentLevel == 0);
				UILabel buttonLabel = GameUtils.GetComponentInChildrenByName<UILabel>(addButton, "Label");
				buttonLabel.text = ((learnSkill.currentLevel == 0) ? Singleton<StringTableReader>.instance.GetItem("learn") : Singleton<StringTableReader>.instance.GetItem("levelup"));
				// A cost of zero or less hides the cost display; the button state above still
				// applies.
				if (nextLearnInfo.LevelUp <= 0)
				{
					Utility.Hide(coinSprite);
					Utility.Hide(coinLabel.gameObject);
				}
			}
			else
			{
				Utility.Hide(coinLabel.gameObject);
				Utility.Hide(coinSprite);
				Utility.Hide(upLevelGo);
			}
		}
		else
		{
			Utility.Hide(go);
		}
	}

	private void AddClickBtnHandler()
	{
		// Null when the button was disabled, so no request is sent; otherwise it asks to learn the
		// skill at the next level's level.
		GameSkillReader.TInfo learnInfo = (GameSkillReader.TInfo)UserData.Get(UIButton.current.gameObject).obj;
		if (learnInfo != null)
		{
			SingletonMonoBehaviour<RoleManager>.instance.LearnSkill(learnInfo.key.id, learnInfo.level);
		}
	}

	private void OnSkillToolTipsHandler(GameObject go, bool state)
	{
		GameObject tips = GameUtils.FindGameObjectInChildrenByName(go, "Tips");
		RoleSkillListPanel.LearnSkill learnSkill = (RoleSkillListPanel.LearnSkill)UserData.Get(go).obj;
		// An unlearned skill shows its level 1 data.
		int level = (learnSkill.currentLevel == 0) ? 1 : learnSkill.currentLevel;
		GameSkillReader.TInfo skillData = Singleton<GameSkillReader>.instance.GetItem(learnSkill.skillId, level);
		if (state)
		{
			this.ShowSkillToolTips(go.transform, skillData);
		}
		else
		{
			SingletonMonoBehaviour<TooltipsManager>.instance.Hide();
		}
	}

	private void OnGrooveToolTipsHandler(GameObject go, bool state)
	{
		RoleSkillListPanel.SkillGroove skillGroove = (RoleSkillListPanel.SkillGroove)UserData.Get(go).obj;
		SkillInfo skill = this.mRole.GetSkill(skillGroove.skillId);
		// Shows a tooltip only for an owned skill that has data, but always hides it when the
		// hover ends.
		if (skill != null && state)
		{
			GameSkillReader.TInfo skillData = Singleton<GameSkillReader>.instance.GetItem(skillGroove.skillId, (int)skill.nLevel);
			if (skillData != null)
			{
				this.ShowSkillToolTips(go.transform, skillData);
			}
		}
		if (!state)
		{
			SingletonMonoBehaviour<TooltipsManager>.instance.Hide();
		}
	}

	private void ShowSkillToolTips(Transform trans, GameSkillReader.TInfo skill)
	{
		SingletonMonoBehaviour<TooltipsManager>.instance.Show(skill);
		SingletonMonoBehaviour<TooltipsManager>.instance.AutoPosition(trans, UIWidget.Pivot.TopLeft);
	}

	/// <summary>
	/// Empties every slot, then locks by index against SlotCount: with SlotCount 2, slots 0 and 1
	/// are unlocked and slots 2 to 5 are locked. Each skill with a slot index other than -1 that is
	/// in range is then placed; a later skill with the same index overwrites an earlier one.
	/// </summary>
	private void UpdateGrooves()
	{
		RoleSkillListPanel.SkillGroove[] grooves = this.skillGrooves;
		for (int i = 0; i < grooves.Length; i++)
		{
			RoleSkillListPanel.SkillGroove skillGroove = grooves[i];
			skillGroove.skillId = 0;
			if (skillGroove.index < SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.SlotCount)
			{
				skillGroove.isLock = false;
			}
			else
			{
				skillGroove.isLock = true;
			}
		}
		if (this.mRole.skillInfo != null)
		{
			SkillInfo[] arrSkillInfo = this.mRole.skillInfo.arrSkillInfo.ToArray();
			for (int j = 0; j < arrSkillInfo.Length; j++)
			{
				SkillInfo skillInfo = arrSkillInfo[j];
				if (skillInfo.nSlotIdex != -1 && this.skillGrooves.Length > skillInfo.nSlotIdex)
				{
					this.skillGrooves[skillInfo.nSlotIdex].skillId = (int)skillInfo.skillID;
				}
			}
		}
		this.GrooveWrap.ResetContent(this.skillGrooves.Length, false, false);
	}

	/// <summary>
	/// role must be non-null, because it is dereferenced for every skill id. Lists skills in the
	/// order of AllSkillIds, taking each level from the role or 0 when the role does not own the
	/// skill.
	/// </summary>
	public void SetRole(PlayerPublicInfo role)
	{
		this.mRole = role;
		this.UpdateGrooves();
		List<RoleSkillListPanel.LearnSkill> learnSkills = new List<RoleSkillListPanel.LearnSkill>();
		int[] allSkillIds = Singleton<GameSkillReader>.instance.AllSkillIds;
		for (int i = 0; i < allSkillIds.Length; i++)
		{
			int skillId = allSkillIds[i];
			SkillInfo skill = role.GetSkill(skillId);
			GameSkillReader.TInfo skillData = Singleton<GameSkillReader>.instance.GetItem(skillId);
			// Lists only skills whose id, masked with 251658240, equals 16777216; all other ids
			// are skipped.
			if (skillData != null && (skillData.key.id & 251658240) == 16777216)
			{
				RoleSkillListPanel.LearnSkill learnSkill = new RoleSkillListPanel.LearnSkill
				{
					skillId = skillData.key.id,
					currentLevel = ((skill != null) ? ((int)skill.nLevel) : 0)
				};
				learnSkills.Add(learnSkill);
			}
		}
		this.skills = learnSkills.ToArray();
		// Stack page 1 is shown when nothing qualifies, page 0 otherwise.
		if (this.skills.Length == 0)
		{
			this.stackview.SetIndex(1);
		}
		else
		{
			this.stackview.SetIndex(0);
		}
		this.wrap.ResetContent(learnSkills.Count, false, false);
		this.wrap.scrollBar.gameObject.SetActive(true);
		this.CheckCoinLabel();
	}

	protected override void OnDestroy()
	{
		// Removes the item-change subscription added in Awake before the base cleanup runs.
		Singleton<ItemProxy>.instance.ItemChangeHandler -= new Action(this.CheckCoinLabel);
		base.OnDestroy();
	}

	private void CheckCoinLabel()
	{
		// Shows the local player's skill points, then repositions the enclosing layout for the new
		// text.
		this.MyCoinLabel.text = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.SkillPoint.ToString();
		NGUIUtil.RepositionTable(this.MyCoinLabel.gameObject);
	}

	/// <summary>
	/// One row of the skill list; a currentLevel of 0 means the role does not own the skill.
	/// </summary>
	private class LearnSkill
	{
		public int skillId;

		public int currentLevel;
	}

	/// <summary>
	/// One skill slot; a skillId of 0 means empty, and isLock stays true until UpdateGrooves
	/// compares the index with SlotCount.
	/// </summary>
	public class SkillGroove
	{
		public int skillId;

		public int index;

		public bool isLock = true;
	}
}
