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
    static string appId, channelId;
    static bool started;

    public static void OnStart(string appId, string channelId)
    {
        TalkingDataGA.appId = appId;
        TalkingDataGA.channelId = channelId;
        started = true;
    }

    public static void OnEnd()
    {
        started = false;
    }
}

public class TDGAAccount
{
    readonly string accountId;
    string accountName, gameServer;
    int level, age;
    Gender gender;

    TDGAAccount(string accountId)
    {
        this.accountId = accountId;
    }

    public static TDGAAccount SetAccount(string accountId)
    {
        return new TDGAAccount(accountId);
    }

    public void SetAccountName(string name) { accountName = name; }
    public void SetLevel(int level) { this.level = level; }
    public void SetGender(Gender gender) { this.gender = gender; }
    public void SetAge(int age) { this.age = age; }
    public void SetGameServer(string server) { gameServer = server; }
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
