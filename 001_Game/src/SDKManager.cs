using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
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

	/// <summary>
	/// There is no device permission gate here: the microphone may record.
	/// </summary>
	public static bool isHasAudioRecordPermission()
	{
		return true;
	}

	/// <summary>
	/// No pay SDK is here, so money cannot be topped up.
	/// </summary>
	public static bool IsChargeable()
	{
		return false;
	}

	/// <summary>
	/// The Facebook SDK is not here.
	/// </summary>
	public static bool IsSupportFacebook()
	{
		return false;
	}

	public static bool IsSupportFacebookFriendList()
	{
		return false;
	}

	public void OpenFaceBookShare()
	{
	}

	/// <summary>
	/// The VIP service numbers come from the platform; none here.
	/// </summary>
	public static string GetBoyVipQQ()
	{
		return string.Empty;
	}

	public static string GetGirlVipQQ()
	{
		return string.Empty;
	}

	public void copyToClipboard(string text)
	{
		GUIUtility.systemCopyBuffer = text;
	}

	/// <summary>
	/// The device's id (the phone's IMEI on a phone).
	/// </summary>
	public string getIMEI()
	{
		return SystemInfo.deviceUniqueIdentifier;
	}

	/// <summary>
	/// The platform's share sheet is not here: nothing is shared.
	/// </summary>
	public void share(string title, string content, string desc, string link, string imagePath, string imageUrl, string platform, string type)
	{
	}

	/// <summary>
	/// The platform's answers to binding / joining a guild's QQ group, and to binding the IM.
	/// </summary>
	public Action<JsonData> platformBindQQGroup;

	public Action<JsonData> platformJoinQQGroup;

	public Action<JsonData> bindIMAction;

	/// <summary>
	/// QQ is not here: the group is not bound.
	/// </summary>
	public void bindQQGroup(string guildId, string guildName)
	{
	}

	public bool isBindIM()
	{
		return false;
	}

	/// <summary>
	/// The anchors' web service (PHP) is not here: the callbacks that report failure get an
	/// empty answer, the anchor list stays as it is.
	/// </summary>
	public void SendPrizeToAnchorByPHP(List<int> itemId, List<int> quantity, List<ulong> itemInsId, string anchorId, Action<string> onSuccess, Action<string> onFail)
	{
		if (onFail != null)
		{
			onFail("{}");
		}
	}

	public IEnumerator GetRoleInfoByPHP(long roleId, int zoneId, Action<string> onSuccess, Action<string> onFail)
	{
		if (onFail != null)
		{
			onFail("{}");
		}
		yield break;
	}

	public void getAnchorInfo(Action<string> callBack, Action<string> onError)
	{
		if (onError != null)
		{
			onError("{}");
		}
	}

	/// <summary>
	/// The platform's camera, album and photo storage are not here: each asks ends at once in
	/// PhotoManager's callback with a failure code, so the task's error step runs.
	/// </summary>
	public void takePhoto(int width, int height, string key)
	{
		PhotoManager.OnCrop(NoService, key);
	}

	public void pickPhoto(int width, int height, string key)
	{
		PhotoManager.OnCrop(NoService, key);
	}

	public void queryPhoto(string fileId, string key)
	{
		PhotoManager.OnQuery(NoService, key, fileId);
	}

	public void downloadPhoto(string fileId, string fileUrl, string key)
	{
		PhotoManager.OnDownload(NoService, key, fileId);
	}

	public void deletePhoto(string fileId, string key)
	{
		PhotoManager.OnDelete(NoService, key, fileId);
	}

	public void uploadPhoto(string filePath, string key)
	{
		PhotoManager.OnUpload(NoService, key);
	}

	/// <summary>
	/// The same for the cloud file storage (COSManager).
	/// </summary>
	public void queryFile(string fileId, string key)
	{
		COSManager.OnQuery(NoService, key, fileId);
	}

	public void downloadFile(string fileId, string fileUrl, string key)
	{
		COSManager.OnDownload(NoService, key, fileId);
	}

	public void deleteFile(string fileId, string key)
	{
		COSManager.OnDelete(NoService, key, fileId);
	}

	public void uploadFile(int fileType, string filePath, string key)
	{
		COSManager.OnUpload(NoService, key);
	}

	private const int NoService = -1;
}
