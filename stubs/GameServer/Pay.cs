// Part of the game server stand-in (see GameServer.cs): the recharge prize wheel. Its times and prizes
// are the wheel's row of the activity sheet (BigType 4, Type 10). A role gets spins only from
// top-ups, and the billing stand-in leaves every top-up unpaid, so no role holds a spin: a spin asked
// for is refused.
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    /// <summary>The error code of a spin without spins ("System error." in error.xml).</summary>
    const int NoSpins = 1;

    static void GetRechargeTurntableInfo(Session session, ACSGetRechargeTurntableInfoReq req, ACSGetRechargeTurntableInfoResp resp)
    {
        Dictionary<string, string> row = Sheet("ActConfig").Find(r => SheetInt(r, "BigType") == (int)ActBigtype.EActivityOpen && SheetInt(r, "Type") == 10);
        if (row == null)
        {
            return;
        }
        resp.nStartTime = SheetTime(row, "StartTime");
        resp.nEndTime = SheetTime(row, "EndTime");
        string prizes;
        row.TryGetValue("PrizeList", out prizes);
        resp.stPrizeList.AddRange(SheetItems(prizes));
    }

    static void ReceiveRechargeTurntableReward(Session session, ACSReceiveRechargeTurntableRewardReq req, ACSReceiveRechargeTurntableRewardResp resp)
    {
        Log("role " + session.RoleId + " has no spin of the recharge wheel: " + req.nDrowTimes + " refused");
        resp.nErrorCode = NoSpins;
    }
}
