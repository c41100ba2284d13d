// Stand-in server behaviour of the theme activity (the dream autumn): the items to collect and the
// reward tiers are the theme sheet's two parts (data/ResXML/cn/ThemeActivity.xml); a tier is taken
// once the role's bag holds as many of the items as its condition asks; its prize goes to the bag.
// What is kept lives in this run only.
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    // role -> the tiers (Id) it has taken.
    static Dictionary<long, HashSet<int>> themeRewards = new Dictionary<long, HashSet<int>>();

    static void GetDreamAutumnRewardInfo(Session session, ACSGetDreamAutumnRewardInfoReq req, ACSGetDreamAutumnRewardInfoResp resp)
    {
        foreach (Dictionary<string, string> row in Sheet("ThemeActivity", "ThemeActivity"))
        {
            resp.arrScii.Add(new shouldCollectedItemInfo { shouldCollectedItemID = SheetInt(row, "ItemId"), itemNumber = 1 });
        }
        lock (themeRewards)
        {
            HashSet<int> taken = Kept(themeRewards, session.RoleId);
            foreach (Dictionary<string, string> row in Sheet("ThemeActivity", "ThemeActivitySever"))
            {
                resp.arrRii.Add(new rewardItemInfo { rewardItemId = SheetInt(row, "Id"), isReceived = taken.Contains(SheetInt(row, "Id")) });
            }
        }
    }

    /// <summary>Takes a tier: refused when taken already or when the bag holds fewer of the theme's items than its condition.</summary>
    static void ReceiveDreamAutumnReward(Session session, ACSReceiveDreamAutumnRewardReq req, ACSReceiveDreamAutumnRewardResp resp)
    {
        Dictionary<string, string> tier = Sheet("ThemeActivity", "ThemeActivitySever").Find(r => SheetInt(r, "Id") == req.rewardId);
        int collected;
        lock (bags)
        {
            List<ItemUnit> bag = Bag(session.RoleId);
            collected = Sheet("ThemeActivity", "ThemeActivity").FindAll(r => bag.Exists(u => u.nItemID == SheetInt(r, "ItemId"))).Count;
        }
        lock (themeRewards)
        {
            HashSet<int> taken = Kept(themeRewards, session.RoleId);
            if (tier == null || taken.Contains(req.rewardId) || collected < SheetInt(tier, "Condition"))
            {
                Log("  role " + session.RoleId + " holds " + collected + " theme items: tier " + req.rewardId + " refused");
                resp.nErrorCode = 1;
                return;
            }
            taken.Add(req.rewardId);
        }
        string[] prize = tier["Prize"].Split('-');
        GiveItem(session.RoleId, int.Parse(prize[0]), uint.Parse(prize[1]));
        Log("  role " + session.RoleId + " holds " + collected + " theme items and takes tier " + req.rewardId + ": item " + prize[0] + " x" + prize[1]);
    }
}
