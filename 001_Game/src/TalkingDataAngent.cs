/*
 * Static wrapper around the TalkingData game analytics SDK. OnStart starts the SDK once, and only
 * if SDKManager reports support. Calls that check the flag are dropped until then, and account
 * setters also wait for SetAccount. OnEnd clears the flag so that OnStart can start again, and the
 * charge and reward calls forward without checking it.
 */
using TalkingData;

public class TalkingDataAngent
{
	/// <summary>
	/// Becomes true only after TalkingDataGA.OnStart has been called.
	/// </summary>
	private static bool IsInitialized;

	private static readonly string APP_ID = "YOUR_TALKINGDATA_APP_ID";

	/// <summary>
	/// Set by SetAccount. OnEnd keeps it, so after a restart the old account object is reused until
	/// SetAccount runs again.
	/// </summary>
	private static TDGAAccount account;

	public static void OnStart()
	{
		if (!IsInitialized)
		{
			if (SDKManager.IsSupportTalkingData())
			{
				TalkingDataGA.OnStart(APP_ID, SDKManager.GetTalkingDataChannelID());
				IsInitialized = true;
			}
		}
	}

	public static void OnEnd()
	{
		if (IsInitialized)
		{
			TalkingDataGA.OnEnd();
			IsInitialized = false;
		}
	}

	public static void SetAccount(string accountId)
	{
		if (IsInitialized)
		{
			account = TDGAAccount.SetAccount(accountId);
		}
	}

	public static void SetAccountName(string name)
	{
		if (IsInitialized && account != null)
		{
			account.SetAccountName(name);
		}
	}

	public static void SetLevel(int level)
	{
		if (IsInitialized && account != null)
		{
			account.SetLevel(level);
		}
	}

	public static void SetGender(uint gender)
	{
		if (IsInitialized && account != null)
		{
			// 1 maps to male, and any other value, including 0, maps to female.
			if (gender == 1)
			{
				account.SetGender(Gender.MALE);
			}
			else
			{
				account.SetGender(Gender.FEMALE);
			}
		}
	}

	public static void SetAge(int age)
	{
		if (IsInitialized && account != null)
		{
			account.SetAge(age);
		}
	}

	public static void SetGameServer(string server)
	{
		if (IsInitialized && account != null)
		{
			account.SetGameServer(server);
		}
	}

	/// <summary>
	/// Forwarded whether or not OnStart has run.
	/// </summary>
	public static void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
	{
		TDGAVirtualCurrency.OnChargeRequest(orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType);
	}

	public static void OnChargeSuccess(string orderId)
	{
		TDGAVirtualCurrency.OnChargeSuccess(orderId);
	}

	public static void OnMoneyReward(double virtualCurrencyAmount, string reason)
	{
		TDGAVirtualCurrency.OnReward(virtualCurrencyAmount, reason);
	}

	public static void OnItemPurchase(string item, int itemNumber, double priceInVirtualCurrency)
	{
		if (IsInitialized)
		{
			TDGAItem.OnPurchase(item, itemNumber, priceInVirtualCurrency);
		}
	}

	public static void OnItemUse(string item, int itemNumber)
	{
		if (IsInitialized)
		{
			TDGAItem.OnUse(item, itemNumber);
		}
	}

	public static void OnMissionBegin(string id)
	{
		if (IsInitialized)
		{
			TDGAMission.OnBegin(id);
		}
	}

	public static void OnMissionCompleted(string id)
	{
		if (IsInitialized)
		{
			TDGAMission.OnCompleted(id);
		}
	}

	public static void OnMissionFailed(string id, string cause)
	{
		if (IsInitialized)
		{
			TDGAMission.OnFailed(id, cause);
		}
	}
}
