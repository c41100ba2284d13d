using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's bridge to the platform's sign-in SDK, which is not here. Without it the game uses
/// its own account box: Login hands the typed account on to RoleManager, the news and the zones
/// come from the game's own data (the zone table), and the platform's reports (role created,
/// level, player state ...) go nowhere.
/// </summary>
public class SDKManager : SingletonMonoBehaviour<SDKManager>
{
	/// <summary>
	/// One line of the announcement.
	/// </summary>
	public class News
	{
		public string text;

		public int iSpaceY;

		public Color color = Color.white;

		public int iFontSize;

		public UIWidget.Pivot align;
	}

	/// <summary>
	/// The server's version as the news gave it.
	/// </summary>
	public static string Version = string.Empty;

	public SDK_STATE LoginState = SDK_STATE.SDK_NOT;

	public SDK_STATE NewsState = SDK_STATE.SDK_NOT;

	public SDK_STATE ZoneState = SDK_STATE.NONE;

	/// <summary>
	/// A page to show as the announcement; empty shows NewsList.
	/// </summary>
	public string NewsUrl = string.Empty;

	public List<News> NewsList = new List<News>();

	private string mServerId;

	/// <summary>
	/// The platform has no sign-in panel of its own here: the login panel's account box is used.
	/// </summary>
	public static bool HasLoginPanel()
	{
		return false;
	}

	public static bool HasZonePanel()
	{
		return false;
	}

	public static bool NeedRequestZoneState()
	{
		return false;
	}

	/// <summary>
	/// The platform the game was built for; the tables key platform settings by it.
	/// </summary>
	public static string getPlatformId()
	{
		return "0";
	}

	/// <summary>
	/// The platform has no exit dialog of its own here: the game asks.
	/// </summary>
	public static bool isSupportShowExit()
	{
		return false;
	}

	/// <summary>
	/// The platform's service number shown to players; none here.
	/// </summary>
	public static string GetQQNumber()
	{
		return string.Empty;
	}

	public static string GetChannelName(int channelId)
	{
		return Singleton<ChannelReader>.instance.GetChannelName(channelId);
	}

	/// <summary>
	/// The account box has the account: the sign-in is done at once.
	/// </summary>
	public void Login()
	{
		SingletonMonoBehaviour<RoleManager>.instance.SDKLogin();
	}

	public void Logout()
	{
		SingletonMonoBehaviour<RoleManager>.instance.SDKLogout();
	}

	public void SwitchAccount()
	{
		SingletonMonoBehaviour<RoleManager>.instance.SDKSwitchAccount();
	}

	/// <summary>
	/// The announcement has no lines of its own here; the news is there at once.
	/// </summary>
	public void GetNewsInfo(int delay = 0)
	{
		NewsState = SDK_STATE.SDK_OK;
		if (SingletonMonoBehaviour<RoleManager>.instance.NewsStateChanged != null)
		{
			SingletonMonoBehaviour<RoleManager>.instance.NewsStateChanged();
		}
	}

	/// <summary>
	/// The zones are the zone table's (ZoneManager).
	/// </summary>
	public void GetZoneInfo(int delay = 0)
	{
		ZoneState = Singleton<ZoneManager>.instance.ZoneList.Count > 0 ? SDK_STATE.SDK_OK : SDK_STATE.SDK_FAIL;
		if (SingletonMonoBehaviour<RoleManager>.instance.ZoneStateChanged != null)
		{
			SingletonMonoBehaviour<RoleManager>.instance.ZoneStateChanged();
		}
	}

	/// <summary>
	/// refData gets 0: the zone is entered through the game's own login.
	/// </summary>
	public void EnterZone(string zoneName, RefData<int> refData)
	{
		if (refData != null)
		{
			refData.data = 0;
		}
	}

	/// <summary>
	/// Logs in once the resources are up to date (there is no hot update here).
	/// </summary>
	public IEnumerator WaitHotUpdateToLogin(string user, string password, int zoneId)
	{
		yield return null;
		SingletonMonoBehaviour<RoleManager>.instance.Login(user, password, zoneId);
	}

	public void QuitGame()
	{
	}

	/// <summary>
	/// Tells the platform's pay SDK how an order ended; there is none here.
	/// </summary>
	public void payResult(bool success, string order)
	{
	}

	public void SelectServer(string zoneName, string zoneId)
	{
		SetServerId(zoneId);
	}

	public void ShowSelectPlatformServer()
	{
	}

	public void HideSelectPlatformServer()
	{
	}

	public void SetServerId(string serverId)
	{
		mServerId = serverId;
	}

	public void setAccount(string account, int loginTick, string sessionKey, string roleId)
	{
	}

	public void SubmitExtendData(bool isNewRole)
	{
	}

	public void playerState(int state)
	{
	}

	public void CreateRole(string roleId, string roleName, string level, string createTime)
	{
	}

	public void LevelChanged(int level)
	{
	}

	public void PlayerRoleNameChagned(bool isNewRole, string name)
	{
	}

	/// <summary>
	/// The IM account the server says the role is bound to, and whether binding is open.
	/// </summary>
	public bool m_bOpenBindIM;

	public string m_strHeadUrl = string.Empty;

	public string m_strNickName = string.Empty;

	/// <summary>
	/// Binding to the platform's IM needs the platform, which is not here: nothing is bound.
	/// </summary>
	public void BindIM()
	{
	}

	/// <summary>
	/// The platform's user centre is not here.
	/// </summary>
	public static bool HaveUserCentre()
	{
		return false;
	}

	public static void ShowUserCentre()
	{
	}

	/// <summary>
	/// The platform's analytics is not here.
	/// </summary>
	public static bool IsSupportTalkingData()
	{
		return false;
	}

	public static string GetTalkingDataChannelID()
	{
		return "TalkingData";
	}

	/// <summary>
	/// The platform's ad service is not here: the answer comes at once, with no ads.
	/// </summary>
	public static void GetWebAds(int type, RefData<WebAdsData> refData)
	{
		refData.data.result = 0;
	}

	/// <summary>
	/// No push service is here.
	/// </summary>
	public static bool IsSupportXGPush()
	{
		return false;
	}
}
