// Stand-in server behaviour of the activities: the role's activity list made from the activity
// sheet (data/ResXML/cn/ActConfig.xml), the prizes claimed, the draws (picked with a Random seeded
// from the request and logged), the login-day gifts and the sign-in; each prize got goes to the role (GiveItem).
// What is kept lives in this run only.
using System;
using System.Collections.Generic;
using System.Globalization;
using RALSAVO;

public static partial class GameServer
{
    // role -> the days (yyyy-MM-dd) on which it asked for its activities.
    static Dictionary<long, HashSet<string>> activityDays = new Dictionary<long, HashSet<string>>();
    // role -> the activity rows (ID) whose prize it has claimed.
    static Dictionary<long, HashSet<int>> claimedPrizes = new Dictionary<long, HashSet<int>>();

    /// <summary>Seconds since 1970 of a sheet date; 0 when it is empty.</summary>
    static int SheetTime(Dictionary<string, string> row, string name)
    {
        string value;
        DateTime time;
        if (!row.TryGetValue(name, out value) || !DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out time))
        {
            return 0;
        }
        return (int)(time - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
    }

    static int SheetInt(Dictionary<string, string> row, string name)
    {
        string value;
        int n;
        return row.TryGetValue(name, out value) && int.TryParse(value, out n) ? n : 0;
    }

    /// <summary>The items of a sheet prize string "id-quantity|id-quantity".</summary>
    static List<RALSAVO.ItemBase> SheetItems(string value)
    {
        List<RALSAVO.ItemBase> items = new List<RALSAVO.ItemBase>();
        foreach (string part in (value ?? string.Empty).Split('|'))
        {
            string[] pair = part.Split('-');
            int id;
            uint quantity;
            if (pair.Length == 2 && int.TryParse(pair[0], out id) && uint.TryParse(pair[1], out quantity))
            {
                items.Add(new RALSAVO.ItemBase { nItemID = id, nQuantity = quantity });
            }
        }
        return items;
    }

    /// <summary>
    /// The role's state of an activity row: its progress is the number of days it has come for its
    /// activities (option_1 the same counted from 0, its login day), for the invite activity the
    /// roles that bound its code; a row reached and not claimed can be fetched.
    /// </summary>
    static ActivityInfo ActivityRow(long roleId, Dictionary<string, string> row)
    {
        int days;
        bool claimed;
        lock (activityDays)
        {
            HashSet<string> seen;
            days = activityDays.TryGetValue(roleId, out seen) ? seen.Count : 0;
            // The invite activity's rows count the roles that bound the role's code instead.
            if (SheetInt(row, "BigType") == 2 && SheetInt(row, "Type") == 22)
            {
                days = Invitees(roleId).Count;
            }
            HashSet<int> ids;
            claimed = claimedPrizes.TryGetValue(roleId, out ids) && ids.Contains(SheetInt(row, "ID"));
        }
        ActivityInfo info = new ActivityInfo
        {
            ID = SheetInt(row, "ID"),
            BigType = SheetInt(row, "BigType"),
            Type = SheetInt(row, "Type"),
            SubType = SheetInt(row, "SubType"),
            StdValue_1 = SheetInt(row, "StdValue_1"),
            Progress_1 = Math.Min(days, SheetInt(row, "StdValue_1")),
            option_1 = Math.Max(0, days - 1),
        };
        info.State = claimed ? ActivityState.ACTS_RECEIVED : info.Progress_1 >= info.StdValue_1 ? ActivityState.STATE_CAN_FETCH : ActivityState.STATE_IN_PROGRESS;
        return info;
    }

    /// <summary>Counts today as a day the role came for its activities; the number of such days.</summary>
    static int LoginDays(long roleId)
    {
        lock (activityDays)
        {
            HashSet<string> seen;
            if (!activityDays.TryGetValue(roleId, out seen))
            {
                seen = activityDays[roleId] = new HashSet<string>();
            }
            seen.Add(DateTime.UtcNow.ToString("yyyy-MM-dd"));
            return seen.Count;
        }
    }

    static void GetActivityInfo(Session session, ACSGetActivityInfoReq req, ACSGetActivityInfoResp resp)
    {
        LoginDays(session.RoleId);
        foreach (Dictionary<string, string> row in Sheet("ActConfig"))
        {
            ActivityInfo info = ActivityRow(session.RoleId, row);
            if (!resp.arrFrameInfo.Exists(f => f.BigType == info.BigType && f.Type == info.Type))
            {
                resp.arrFrameInfo.Add(new ActivityFrameInfo
                {
                    BigType = info.BigType,
                    Type = info.Type,
                    Open = SheetInt(row, "Open"),
                    StartTime = SheetTime(row, "StartTime"),
                    EndTime = SheetTime(row, "EndTime"),
                    PrizeTime = SheetTime(row, "PrizeTime"),
                });
            }
            resp.arrActivityInfo.Add(info);
        }
    }

    /// <summary>Claims the prize of an activity row the role has reached: the sheet's prize list, put in the role's bag.</summary>
    static void GetPrize(Session session, ACSGetPrizeReq req, ACSGetPrizeResp resp)
    {
        Dictionary<string, string> row = Sheet("ActConfig").Find(r => SheetInt(r, "ID") == req.nID);
        if (row == null || ActivityRow(session.RoleId, row).State != ActivityState.STATE_CAN_FETCH)
        {
            resp.nErrorCode = 1;
            return;
        }
        lock (activityDays)
        {
            HashSet<int> ids;
            if (!claimedPrizes.TryGetValue(session.RoleId, out ids))
            {
                ids = claimedPrizes[session.RoleId] = new HashSet<int>();
            }
            ids.Add(req.nID);
        }
        resp.arrPrizeList.AddRange(SheetItems(row["PrizeList"]));
        // The prize is the role's: its items go to the bag.
        GiveItems(session.RoleId, resp.arrPrizeList);
    }
}

public static partial class GameServer
{
    // The lucky draw's pools (a single draw and a ten-draw each) and the lucky-draw entry itself.
    static readonly SpecialActType[] raffles =
    {
        SpecialActType.enmSpecialActType_CoinRaffle_1, SpecialActType.enmSpecialActType_CoinRaffle_10,
        SpecialActType.enmSpecialActType_AdvancedRaffle_1, SpecialActType.enmSpecialActType_AdvancedRaffle_10,
        SpecialActType.enmSpecialActType_GoodRaffle_1, SpecialActType.enmSpecialActType_GoodRaffle_10,
    };
    // role -> its state of each special activity.
    static Dictionary<long, Dictionary<SpecialActType, SpecialActInfo>> specialActs = new Dictionary<long, Dictionary<SpecialActType, SpecialActInfo>>();

    /// <summary>
    /// The role's special activities, made on first use: each pool open, one free single coin and
    /// advanced draw, a draw taking one card a prize (ten for a ten-draw); the lucky draw open.
    /// </summary>
    static Dictionary<SpecialActType, SpecialActInfo> SpecialActs(long roleId)
    {
        Dictionary<SpecialActType, SpecialActInfo> acts;
        if (!specialActs.TryGetValue(roleId, out acts))
        {
            acts = specialActs[roleId] = new Dictionary<SpecialActType, SpecialActInfo>();
            foreach (SpecialActType type in raffles)
            {
                bool ten = type.ToString().EndsWith("_10");
                bool free = type == SpecialActType.enmSpecialActType_CoinRaffle_1 || type == SpecialActType.enmSpecialActType_AdvancedRaffle_1;
                acts[type] = new SpecialActInfo { actType = type, ifOpen = 1, freeTimes = free ? 1 : 0, itemsToUse = ten ? 10 : 1, luckyScoreLimit = 100, timesToBigPrize = 10 };
            }
            acts[SpecialActType.enmSpecialActType_LuckRaffle] = new SpecialActInfo { actType = SpecialActType.enmSpecialActType_LuckRaffle, ifOpen = 1 };
            // The gift wheel: its slots the prize sheet's items, one free spin.
            SpecialActInfo wheel = acts[SpecialActType.enmSpecialActType_Zhuanpan] = new SpecialActInfo { actType = SpecialActType.enmSpecialActType_Zhuanpan, ifOpen = 1, freeTimes = 1 };
            foreach (Dictionary<string, string> row in Sheet("randomGain"))
            {
                wheel.itemsToGet.Add(new RALSAVO.ItemBase { nItemID = SheetInt(row, "ItemID"), nQuantity = 1 });
            }
        }
        return acts;
    }

    static void GetSpecialActInfo(Session session, ACSGetSpecialActInfoReq req, ACSGetSpecialActInfoResp resp)
    {
        lock (specialActs)
        {
            resp.arrSpecialActInfo.AddRange(SpecialActs(session.RoleId).Values);
        }
        resp.arrSpecialActInfo.Add(LoginDayGift(session.RoleId));
    }

    // role -> the login-day gifts (day index from 0) it has taken.
    static Dictionary<long, HashSet<int>> loginGifts = new Dictionary<long, HashSet<int>>();

    /// <summary>
    /// The login-day gift: seven days, each day's gift the items of the item sheet; the
    /// role is on its login day createRoleDays (days come for its activities, from 0); a day reached
    /// and not taken is open (Weikai), one taken Received, one to come Waiting.
    /// </summary>
    static SpecialActInfo LoginDayGift(long roleId)
    {
        SpecialActInfo info = new SpecialActInfo { actType = SpecialActType.enmSpecialActType_TotalLogin, ifOpen = 1, createRoleDays = LoginDays(roleId) - 1 };
        lock (loginGifts)
        {
            for (int day = 0; day < 7; day++)
            {
                TotalLoginInfo entry = new TotalLoginInfo { State = Kept(loginGifts, roleId).Contains(day) ? ActivityState.enmActivityState_Received : day <= info.createRoleDays ? ActivityState.ActivityState_Weikai : ActivityState.ACTS_WAITING };
                entry.arrItem.AddRange(ItemSheetPrize());
                info.arrtotalLogin.Add(entry);
            }
        }
        return info;
    }

    /// <summary>
    /// A draw in a pool: one prize (ten for a ten-draw) from the prize sheet (randomGain), picked
    /// with a Random seeded from the role, the pool and its draws so far; a free draw is used first.
    /// </summary>
    static void SpecialAction(Session session, ACSSpecialActionReq req, ACSSpecialActionResp resp)
    {
        if (req.nActType == SpecialActType.enmSpecialActType_TotalLogin)
        {
            TakeLoginDayGift(session.RoleId, req.createRoleDays, resp);
            return;
        }
        List<Dictionary<string, string>> prizes = Sheet("randomGain");
        SpecialActInfo info;
        lock (specialActs)
        {
            if (!SpecialActs(session.RoleId).TryGetValue(req.nActType, out info) || info.ifOpen == 0 || prizes.Count == 0)
            {
                resp.nErrorCode = 1;
                return;
            }
            Random random = new Random((int)session.RoleId ^ ((int)req.nActType << 16) ^ info.TotalGet);
            if (req.nActType == SpecialActType.enmSpecialActType_Zhuanpan)
            {
                SpinGiftWheel(session.RoleId, info, random, resp);
                return;
            }
            info.itemsToGet.Clear();
            int count = req.nActType.ToString().EndsWith("_10") ? 10 : 1;
            for (int i = 0; i < count; i++)
            {
                Dictionary<string, string> row = prizes[random.Next(prizes.Count)];
                info.itemsToGet.Add(new RALSAVO.ItemBase { nItemID = SheetInt(row, "ItemID"), nQuantity = 1 });
            }
            info.TotalGet += count;
            info.freeTimes = Math.Max(0, info.freeTimes - 1);
            info.luckyScore = Math.Min(info.luckyScoreLimit, info.luckyScore + count);
            Log(string.Format("  draw {0} for {1} (seeded): items {2}", req.nActType, session.RoleId, string.Join(",", info.itemsToGet.ConvertAll(p => p.nItemID.ToString()))));
            GiveItems(session.RoleId, info.itemsToGet);
            resp.stSpecialActInfo = info;
            resp.itemList.AddRange(info.itemsToGet);
        }
    }

    /// <summary>A spin of the gift wheel (its free spins only): the slot picked, its item to the bag.</summary>
    static void SpinGiftWheel(long roleId, SpecialActInfo wheel, Random random, ACSSpecialActionResp resp)
    {
        if (wheel.freeTimes <= 0 || wheel.itemsToGet.Count == 0)
        {
            resp.nErrorCode = 1;
            return;
        }
        wheel.freeTimes--;
        wheel.TotalGet++;
        wheel.nRaffleResult = random.Next(wheel.itemsToGet.Count);
        RALSAVO.ItemBase prize = wheel.itemsToGet[wheel.nRaffleResult];
        GiveItem(roleId, prize.nItemID, prize.nQuantity);
        Log(string.Format("  gift wheel of {0} (seeded): slot {1}, item {2}", roleId, wheel.nRaffleResult, prize.nItemID));
        resp.stSpecialActInfo = wheel;
        resp.itemList.Add(prize);
    }

    /// <summary>Takes the gift of the login day the client names, when that day is open: its items, given to the role.</summary>
    static void TakeLoginDayGift(long roleId, int day, ACSSpecialActionResp resp)
    {
        SpecialActInfo info = LoginDayGift(roleId);
        if (day < 0 || day >= info.arrtotalLogin.Count || info.arrtotalLogin[day].State != ActivityState.ActivityState_Weikai)
        {
            resp.nErrorCode = 1;
            return;
        }
        lock (loginGifts)
        {
            Kept(loginGifts, roleId).Add(day);
        }
        Log(string.Format("  role {0} takes the gift of login day {1}", roleId, day));
        info = LoginDayGift(roleId);
        info.itemsToGet.AddRange(info.arrtotalLogin[day].arrItem);
        GiveItems(roleId, info.itemsToGet);
        resp.stSpecialActInfo = info;
        resp.itemList.AddRange(info.itemsToGet);
    }
}

public static partial class GameServer
{
    // role -> the days of this month it has signed in on.
    static Dictionary<long, HashSet<int>> signedDays = new Dictionary<long, HashSet<int>>();

    /// <summary>
    /// The role's sign-in month: a slot a day, each with the items of the item sheet as its prize,
    /// marked once signed; today is the day of the month.
    /// </summary>
    static void GetSignInfo(Session session, ACSGetSignInfoReq req, ACSGetSignInfoResp resp)
    {
        DateTime now = DateTime.UtcNow;
        lock (signedDays)
        {
            HashSet<int> signed;
            signedDays.TryGetValue(session.RoleId, out signed);
            for (int day = 1; day <= DateTime.DaysInMonth(now.Year, now.Month); day++)
            {
                SignData data = new SignData { state = signed != null && signed.Contains(day) ? 1 : 0, multiple = 1 };
                data.prizeList.AddRange(ItemSheetPrize());
                resp.arrSignData.Add(data);
            }
        }
        resp.today = now.Day;
    }

    /// <summary>The prize of a sign-in day and of a login-day gift: each item of the item sheet, one of it.</summary>
    static List<RALSAVO.ItemBase> ItemSheetPrize()
    {
        return Sheet("item").ConvertAll(item => new RALSAVO.ItemBase { nItemID = SheetInt(item, "ItemID"), nQuantity = 1 });
    }

    /// <summary>Signs in for today, its prize given to the role; another day, or today again, is refused.</summary>
    static void Sign(Session session, ACSSignReq req, ACSSignResp resp)
    {
        lock (signedDays)
        {
            HashSet<int> signed;
            if (!signedDays.TryGetValue(session.RoleId, out signed))
            {
                signed = signedDays[session.RoleId] = new HashSet<int>();
            }
            if (req.nDay != DateTime.UtcNow.Day || !signed.Add((int)req.nDay))
            {
                resp.nErrorCode = 1;
                return;
            }
        }
        GiveItems(session.RoleId, ItemSheetPrize());
    }
}
