// Stands in for the TalkingData game analytics SDK: TalkingDataGA (session start/end), TDGAAccount
// (the player's account fields) and the item, mission and virtual-currency events. An analytics
// service is not rebuilt: the session and account hold their values and events go nowhere.
using TalkingData;

namespace TalkingData
{
    /// <summary>
    /// In a namespace of its own: a global Gender would hide RALSAVO.Gender from every file that
    /// imports RALSAVO.
    /// </summary>
    public enum Gender
    {
        MALE,
        FEMALE,
    }
}

public static class TalkingDataGA
{
    public static string AppId { get; private set; }
    public static string ChannelId { get; private set; }
    public static bool Started { get; private set; }

    public static void OnStart(string appId, string channelId)
    {
        AppId = appId;
        ChannelId = channelId;
        Started = true;
    }

    public static void OnEnd()
    {
        Started = false;
    }
}

public class TDGAAccount
{
    public readonly string AccountId;
    public string AccountName;
    public int Level;
    public Gender Gender;
    public int Age;
    public string GameServer;

    TDGAAccount(string accountId)
    {
        AccountId = accountId;
    }

    public static TDGAAccount SetAccount(string accountId)
    {
        return new TDGAAccount(accountId);
    }

    public void SetAccountName(string name) { AccountName = name; }
    public void SetLevel(int level) { Level = level; }
    public void SetGender(Gender gender) { Gender = gender; }
    public void SetAge(int age) { Age = age; }
    public void SetGameServer(string server) { GameServer = server; }
}

public static class TDGAItem
{
    public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency) { }
    public static void OnUse(string item, int itemNumber) { }
}

public static class TDGAMission
{
    public static void OnBegin(string missionId) { }
    public static void OnCompleted(string missionId) { }
    public static void OnFailed(string missionId, string cause) { }
}

public static class TDGAVirtualCurrency
{
    public static void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType) { }
    public static void OnChargeSuccess(string orderId) { }
    public static void OnReward(double virtualCurrencyAmount, string reason) { }
}
