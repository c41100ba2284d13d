/*
 * Binds the main HUD buttons to a MenuBtnProxy component and shows the fly toggle and the dismount
 * button only when the local player can use them. Awake adds the proxy and subscribes to the
 * avatar-change, player-created and player-removed events. Start, which runs after Awake, binds
 * each assigned button's click to a proxy method and runs the wing and mount checks once. Later
 * events run those checks again only when they concern the local player's role id.
 */
using UnityEngine;

public class MenuBtnView : ObserverMonoBehaviour, IMenuBtnProxy
{
	public UIButton FriendBtn;

	public UIButton TaskBtn;

	public UIButton MenuBtn;

	public UIButton ActivityBtn;

	public UIButton WelfareBtn;

	public UIButton MyInfoBtn;

	public UIButton BagBtn;

	public UIButton StoreBtn;

	public UIButton GuildBtn;

	public UIButton SettingBtn;

	public UIButton FirstPayBtn;

	public UIButton CarnivalBtn;

	public UIButton RechargeBtn;

	public UIButton SignBtn;

	public UIButton RaffleBtn;

	public UIButton AskBtn;

	public UIButton ChatBtn;

	public UIToggle FlyToggle;

	public UIButton TakePhotoBtn;

	public UIButton TakeOffMountBtn;

	/// <summary>
	/// Added in Awake so it already exists when Start binds the button handlers to it.
	/// </summary>
	private MenuBtnProxy proxy;

	private void Awake()
	{
		proxy = base.gameObject.AddComponent<MenuBtnProxy>();
		observer.Add<PlayerPublicInfo>(SingletonMonoBehaviour<RoleManager>.instance.OnPlayerAvatarChangeAction, RoleAvatarChangeHandler);
		observer.Add<RoleKey>(SingletonMonoBehaviour<StageManager>.instance.OnPlayerCreatedAction, PlayerCreatedAndRemoveHandler);
		observer.Add<RoleKey>(SingletonMonoBehaviour<StageManager>.instance.OnPlayerRemovedAction, PlayerCreatedAndRemoveHandler);
	}

	/// <summary>
	/// Shared by the created and removed events, since either one can change whether the local
	/// player is spawned, and both checks need that.
	/// </summary>
	private void PlayerCreatedAndRemoveHandler(RoleKey roleKey)
	{
		if (roleKey.roleId == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
		{
			CheckWing();
			CheckMount();
		}
	}

	private void RoleAvatarChangeHandler(PlayerPublicInfo roleInfo)
	{
		if (roleInfo.RoleID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
		{
			CheckWing();
			CheckMount();
		}
	}

	private void Start()
	{
		// Every button is optional, and unassigned ones are skipped. EventDelegate.Set replaces
		// any click delegates already on the button.
		if (FriendBtn != null)
		{
			EventDelegate.Set(FriendBtn.onClick, proxy.OpenFriend);
		}
		if (TaskBtn != null)
		{
			EventDelegate.Set(TaskBtn.onClick, proxy.OpenTask);
		}
		if (MenuBtn != null)
		{
			// MenuBtn uses Add, so delegates already on its onClick stay and run alongside
			// OpenMenu.
			EventDelegate.Add(MenuBtn.onClick, proxy.OpenMenu);
		}
		if (ActivityBtn != null)
		{
			EventDelegate.Set(ActivityBtn.onClick, proxy.OpenActivity);
		}
		if (WelfareBtn != null)
		{
			EventDelegate.Set(WelfareBtn.onClick, proxy.OpenWelfare);
		}
		if (MyInfoBtn != null)
		{
			EventDelegate.Set(MyInfoBtn.onClick, proxy.OpenMyInfo);
		}
		if (BagBtn != null)
		{
			EventDelegate.Set(BagBtn.onClick, proxy.OpenBag);
		}
		if (StoreBtn != null)
		{
			EventDelegate.Set(StoreBtn.onClick, proxy.OpenStore);
		}
		if (GuildBtn != null)
		{
			EventDelegate.Set(GuildBtn.onClick, proxy.OpenGuild);
		}
		if (SettingBtn != null)
		{
			EventDelegate.Set(SettingBtn.onClick, proxy.OpenSetting);
		}
		if (FirstPayBtn != null)
		{
			EventDelegate.Set(FirstPayBtn.onClick, proxy.OpenFirstPay);
		}
		if (CarnivalBtn != null)
		{
			EventDelegate.Set(CarnivalBtn.onClick, proxy.OpenCarnival);
		}
		if (RechargeBtn != null)
		{
			EventDelegate.Set(RechargeBtn.onClick, proxy.OpenRecharge);
		}
		if (SignBtn != null)
		{
			EventDelegate.Set(SignBtn.onClick, proxy.OpenSign);
		}
		if (RaffleBtn != null)
		{
			EventDelegate.Set(RaffleBtn.onClick, proxy.OpenRaffle);
		}
		if (AskBtn != null)
		{
			EventDelegate.Set(AskBtn.onClick, proxy.OpenInviteFriends);
		}
		if (ChatBtn != null)
		{
			EventDelegate.Set(ChatBtn.onClick, proxy.OpenChat);
		}
		if (TakePhotoBtn != null)
		{
			// The photo button is shown and bound only if ShareProxy.IsOpen() is true at Start.
			if (ShareProxy.IsOpen())
			{
				Utility.Show(TakePhotoBtn.gameObject, true);
				EventDelegate.Set(TakePhotoBtn.onClick, proxy.TakePhoto);
			}
			else
			{
				Utility.Hide(TakePhotoBtn.gameObject);
			}
		}
		if (FlyToggle != null)
		{
			// The toggle is inverted: checked means flying is off, so it starts checked when
			// CanFly is false.
			FlyToggle.value = !SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.CanFly;
			EventDelegate.Set(FlyToggle.onChange, FlyToggleChange);
		}
		if (TakeOffMountBtn != null)
		{
			EventDelegate.Set(TakeOffMountBtn.onClick, proxy.TakeOffMount);
		}
		CheckWing();
		CheckMount();
	}

	private void CheckMount()
	{
		if (TakeOffMountBtn != null)
		{
			bool flag = false;
			// Shown only while the local player is spawned and has a mount.
			if (SingletonMonoBehaviour<StageManager>.instance.MyPlayer != null && SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.HasMount)
			{
				flag = true;
			}
			if (flag)
			{
				Utility.Show(TakeOffMountBtn.gameObject, true);
			}
			else
			{
				Utility.Hide(TakeOffMountBtn.gameObject);
			}
			// Repositions the grid that holds the button, so the layout follows the change in
			// visibility.
			NGUIUtil.RepositionGrid(TakeOffMountBtn.gameObject);
		}
	}

	private void CheckWing()
	{
		if (FlyToggle != null)
		{
			bool flag = false;
			if (SingletonMonoBehaviour<StageManager>.instance.MyPlayer != null)
			{
				// The toggle appears if any equipped avatar item is a wing with IsWingAndCanFlay.
				// The search stops at the first match, and item ids that the reader returns null
				// for are skipped.
				foreach (uint avatar in SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.avatarList)
				{
					ItemData item = Singleton<ItemReader>.instance.GetItem(avatar);
					if (item != null && item.IsWingAndCanFlay)
					{
						flag = true;
						break;
					}
				}
			}
			if (flag)
			{
				Utility.Show(FlyToggle.gameObject, true);
			}
			else
			{
				Utility.Hide(FlyToggle.gameObject);
			}
			NGUIUtil.RepositionGrid(FlyToggle.gameObject);
		}
	}

	private void FlyToggleChange()
	{
		// Checked maps to SetFly(false) and unchecked to SetFly(true), which matches the inverted
		// start value.
		if (FlyToggle.value)
		{
			proxy.SetFly(false);
		}
		else
		{
			proxy.SetFly(true);
		}
	}

	private void Update()
	{
	}
}
