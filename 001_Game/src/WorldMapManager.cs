using System.Collections.Generic;

/// <summary>
/// The world map: the state the game is in between matches, with the menu buttons the features
/// add to it, and the state's way in (ChageStateControl), which starts the role's data loads.
/// </summary>
public class WorldMapManager : SingletonMonoBehaviour<WorldMapManager>
{
	public enum MenuType
	{
		Menu,
		Mail,
		Activity,
		Sign,
		DailyActive,
		FirstPay,
		OnePay,
		Recharge,
		RechargeActive,
		RechargeWeb,
		RechargeTurntable,
		Raffle,
		Carnival,
		Compensate,
		CumulativeLogin,
		CumulativeOnline,
		OnTimeOnline,
		OpenActive,
		ThemeActivity,
		MarryActivity,
		InviteAct,
		InviteCode,
		RandDaily,
		DoubleDance,
		DoubleExp,
		DoubleGift,
		Garden,
		Facebook,
		WX,
		CustomActivity1,
		CustomActivity2,
		CustomActivity3,
		CustomActivity4,
		CustomActivity5,
		CustomActivity6,
		CustomActivity7,
	}

	/// <summary>
	/// What a menu button shows beside its icon.
	/// </summary>
	public class BtnMessage
	{
		public int effectIndex;

		public string tips = string.Empty;
	}

	private List<MenuType> mMenus = new List<MenuType>();

	private Dictionary<MenuType, BtnMessage> mMenuTips = new Dictionary<MenuType, BtnMessage>();

	public void AddMenu(MenuType type)
	{
		if (!mMenus.Contains(type))
		{
			mMenus.Add(type);
		}
	}

	public void RemoveMenu(MenuType type)
	{
		mMenus.Remove(type);
		mMenuTips.Remove(type);
	}

	public bool HasMenu(MenuType type)
	{
		return mMenus.Contains(type);
	}

	public void UpdateMenuTips(MenuType type, BtnMessage message)
	{
		mMenuTips[type] = message;
	}

	/// <summary>
	/// Sets only the text beside a menu button, keeping its effect.
	/// </summary>
	public void UpdateMenuTips(MenuType type, string tips)
	{
		BtnMessage message;
		if (!mMenuTips.TryGetValue(type, out message))
		{
			message = new BtnMessage();
			mMenuTips[type] = message;
		}
		message.tips = tips;
	}

	/// <summary>
	/// The world map state: the role's data not loaded yet is loaded before the map shows.
	/// </summary>
	public class ChageStateControl : BaseStateChangeControl
	{
		public ChageStateControl(GameState lastState)
			: base(GameState.WorldMap, lastState)
		{
		}

		protected override void PreLoadAssets()
		{
			base.PreLoadAssets();
			loadDatas.AddRange(SingletonMonoBehaviour<RoleManager>.instance.StartLoadRoleDataFromServer());
		}

		protected override void ShowGameObjects()
		{
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.WorldMapView);
			SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.WorldMapPanel);
			base.ShowGameObjects();
		}

		public override void Quit()
		{
			SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.WorldMapPanel);
			SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.WorldMapView);
			base.Quit();
		}
	}
}
