// The garden's part of the stand-in: each garden's message board and pots are kept while the
// program runs. A message left or deleted is pushed (RLSGardenGetMsgNoti, flag 1 added, 0 deleted)
// to its writer and to the board's owner when he is online, as the client updates an open board from
// it. A new garden has the pots of the garden sheet that cost nothing. A seed from the bag is sown
// in an empty pot of the own garden; it is ripe after the two growth times of its row, wants water
// first (watering brings ripeness forward by the row's water time) and is reaped, in any garden,
// for the drops of its row (each at its chance, drawn with a Random seeded from the pot); the own
// garden's pots are uprooted. A changed garden is pushed (RLSGardenInfoNoti) to the player and to
// the garden's owner when he is online; another player's watering, speed-up or reaping goes into the
// owner's interaction events, each reap into the harvest events. A speed-up card from the bag brings an
// unripe pot's ripeness forward by the card's time (the sheet's speedupcards). The own garden's next
// pot is opened for the cost of its row, taken from the bag; a pot that asks a VIP level stays shut
// (the stand-in's roles have none).
using System;
using System.Collections.Generic;
using System.Xml;
using RALSAVO;

public static partial class GameServer
{
    static Dictionary<long, List<GardenMsgInfo>> gardenBoards = new Dictionary<long, List<GardenMsgInfo>>();
    static int gardenMsgSerial;

    static List<GardenMsgInfo> GardenBoard(long roleId)
    {
        if (!gardenBoards.TryGetValue(roleId, out List<GardenMsgInfo> board))
        {
            board = gardenBoards[roleId] = new List<GardenMsgInfo>();
        }
        return board;
    }

    static void GardenGetMsg(Session session, RLSGardenGetMsgReq req, RLSGardenGetMsgResp resp)
    {
        lock (gardenBoards)
        {
            resp.arrMessage.AddRange(GardenBoard(req.nRoleID));
        }
    }

    static void GardenAddMsg(Session session, RLSGardenAddMsgReq req, RLSGardenAddMsgResp resp)
    {
        GardenMsgInfo msg = new GardenMsgInfo
        {
            fromId = (uint)session.RoleId,
            toId = req.toID,
            content = req.content,
            time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
        };
        lock (gardenBoards)
        {
            msg.serialNum = ++gardenMsgSerial;
            GardenBoard(req.nRoleID).Add(msg);
        }
        GardenBoardNoti(session, req.nRoleID, msg, 1);
    }

    static void GardenDelMsg(Session session, RLSGardenDelMsgReq req, RLSGardenDelMsgResp resp)
    {
        GardenMsgInfo msg;
        lock (gardenBoards)
        {
            List<GardenMsgInfo> board = GardenBoard(req.nRoleID);
            msg = board.Find(m => m.serialNum == req.serialNum);
            if (msg == null)
            {
                Log("  no message " + req.serialNum + " on the board of " + req.nRoleID);
                return;
            }
            board.Remove(msg);
        }
        GardenBoardNoti(session, req.nRoleID, msg, 0);
    }

    static void GardenBoardNoti(Session session, long hostId, GardenMsgInfo msg, int flag)
    {
        RLSGardenGetMsgNoti noti = new RLSGardenGetMsgNoti { nRoleID = hostId, msg = msg, flag = flag };
        session.Push((ushort)MSGID_RELATIONSERVER.MSG_RLS_GARDEN_GET_MSG_NOTI, noti);
        Session host = Online(hostId);
        if (host != null && host != session)
        {
            host.Push((ushort)MSGID_RELATIONSERVER.MSG_RLS_GARDEN_GET_MSG_NOTI, noti);
        }
    }

    static readonly Dictionary<long, List<PotInfo>> gardens = new Dictionary<long, List<PotInfo>>();
    // role id -> the other players' waterings and reaps in its garden; role id -> the reaps of its garden.
    static readonly Dictionary<long, List<GardenEventInfo>> gardenInteractions = new Dictionary<long, List<GardenEventInfo>>();
    static readonly Dictionary<long, List<GardenEventInfo>> gardenHarvests = new Dictionary<long, List<GardenEventInfo>>();
    static int gardenEventSerial;

    static int GardenNow => (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    /// <summary>The rows of a part of the garden sheet (flowers, pots).</summary>
    static XmlNodeList GardenSheet(string part)
    {
        return SheetDocument("garden").SelectNodes("/root/" + part + "/*");
    }

    /// <summary>The row of the seed in the garden sheet's flowers, null when it is none.</summary>
    static XmlElement FlowerRow(uint seedId)
    {
        foreach (XmlElement row in GardenSheet("flowers"))
        {
            if (row.GetAttribute("id") == seedId.ToString())
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>The role's garden (callers hold the lock on gardens).</summary>
    static List<PotInfo> Garden(long roleId)
    {
        if (!gardens.TryGetValue(roleId, out List<PotInfo> pots))
        {
            pots = gardens[roleId] = new List<PotInfo>();
            foreach (XmlElement row in GardenSheet("pots"))
            {
                if (row.GetAttribute("viplevel") == "0" && row.GetAttribute("cost") == string.Empty)
                {
                    pots.Add(new PotInfo { nPotID = uint.Parse(row.GetAttribute("id")) - 1, nSeedID = 0 });
                }
            }
        }
        return pots;
    }

    /// <summary>The pot of the garden (the player's own for 0), null when the garden has none of that number.</summary>
    static PotInfo GardenPot(Session session, long roleId, uint potId)
    {
        return Garden(roleId == 0 ? session.RoleId : roleId).Find(p => p.nPotID == potId);
    }

    static void EmptyPot(PotInfo pot)
    {
        pot.nSeedID = 0;
        pot.nRipeTime = 0;
        pot.bToWater = false;
        pot.isTreasure = false;
    }

    /// <summary>Notes an event of the garden (callers hold the lock on gardens).</summary>
    static void GardenEvent(Dictionary<long, List<GardenEventInfo>> events, long owner, GardenEventInfo info)
    {
        info.serialNum = ++gardenEventSerial;
        info.eventTime = (uint)GardenNow;
        Kept(events, owner).Add(info);
    }

    static void GardenInfo(Session session, RLSGardenInfoReq req, RLSGardenInfoResp resp)
    {
        resp.nRoleID = req.nRoleID == 0 ? session.RoleId : req.nRoleID;
        lock (gardens)
        {
            resp.arrPotInfo.AddRange(Garden(resp.nRoleID).ConvertAll(ProtoBuf.Serializer.DeepClone));
        }
    }

    static void GardenSow(Session session, RLSGardenSowReq req, RLSGardenSowResp resp)
    {
        XmlElement row = FlowerRow(req.nSeedID);
        lock (gardens)
        {
            PotInfo pot = GardenPot(session, 0, req.nPotID);
            if (pot == null || pot.nSeedID != 0 || row == null)
            {
                resp.nErrorCode = 1;
                return;
            }
            lock (bags)
            {
                if (!TakeItem(Bag(session.RoleId), 0, (int)req.nSeedID, 1))
                {
                    resp.nErrorCode = ItemLacking;
                    return;
                }
            }
            pot.nSeedID = req.nSeedID;
            pot.nRipeTime = GardenNow + int.Parse(row.GetAttribute("grow_time1")) + int.Parse(row.GetAttribute("grow_time2"));
            pot.bToWater = true;
        }
        Log("  role " + session.RoleId + " sows seed " + req.nSeedID + " in pot " + req.nPotID);
        GardenPotsNoti(session, session.RoleId);
    }

    static void GardenWater(Session session, RLSGardenWaterReq req, RLSGardenWaterResp resp)
    {
        long owner = req.nRoleID == 0 ? session.RoleId : req.nRoleID;
        lock (gardens)
        {
            PotInfo pot = GardenPot(session, owner, req.nPotID);
            if (pot == null || pot.nSeedID == 0 || !pot.bToWater)
            {
                resp.nErrorCode = 1;
                return;
            }
            pot.bToWater = false;
            pot.nRipeTime = Math.Max(GardenNow, pot.nRipeTime - int.Parse(FlowerRow(pot.nSeedID).GetAttribute("water_time")));
            if (owner != session.RoleId)
            {
                GardenEvent(gardenInteractions, owner, new GardenEventInfo { nRoleID = session.RoleId, type = GardenEventType.WaterOne });
            }
        }
        Log("  role " + session.RoleId + " waters pot " + req.nPotID + " of the garden of " + owner);
        GardenPotsNoti(session, owner);
    }

    static void GardenReap(Session session, RLSGardenReapReq req, RLSGardenReapResp resp)
    {
        long owner = req.nRoleID == 0 ? session.RoleId : req.nRoleID;
        List<ItemBase> fruits = new List<ItemBase>();
        lock (gardens)
        {
            PotInfo pot = GardenPot(session, owner, req.nPotID);
            if (pot == null || pot.nSeedID == 0 || pot.bToWater || pot.nRipeTime > GardenNow)
            {
                resp.nErrorCode = 1;
                return;
            }
            Random random = new Random((int)owner ^ (int)pot.nPotID ^ pot.nRipeTime);
            foreach (string drop in FlowerRow(pot.nSeedID).GetAttribute("drop").Split('|'))
            {
                string[] fields = drop.Split('-');
                int roll = random.Next(100);
                Log("  drop " + drop + " of seed " + pot.nSeedID + ": roll " + roll);
                if (fields.Length == 3 && roll < int.Parse(fields[2]))
                {
                    fruits.Add(new ItemBase { nItemID = int.Parse(fields[0]), nQuantity = uint.Parse(fields[1]) });
                    GardenEvent(gardenHarvests, owner, new GardenEventInfo { nRoleID = session.RoleId, seedId = pot.nSeedID, fruitId = uint.Parse(fields[0]), fruitNum = uint.Parse(fields[1]), isTreasure = pot.isTreasure });
                }
            }
            if (owner != session.RoleId)
            {
                GardenEvent(gardenInteractions, owner, new GardenEventInfo { nRoleID = session.RoleId, type = GardenEventType.ReapOne });
            }
            EmptyPot(pot);
        }
        lock (bags)
        {
            foreach (ItemBase fruit in fruits)
            {
                Bag(session.RoleId).Add(new ItemUnit { nItemInsID = ++lastItemInsId, nItemID = fruit.nItemID, nItemType = ItemSheetType(fruit.nItemID), nQuantity = fruit.nQuantity });
                Log("  role " + session.RoleId + " reaps item " + fruit.nItemID + " x" + fruit.nQuantity + " from pot " + req.nPotID + " of the garden of " + owner);
            }
        }
        resp.nPotID = req.nPotID;
        GardenPotsNoti(session, owner);
    }

    static void GardenGrubUp(Session session, RLSGardenGrubUpReq req, RLSGardenGrubUpResp resp)
    {
        lock (gardens)
        {
            PotInfo pot = GardenPot(session, 0, req.nPotID);
            if (pot == null || pot.nSeedID == 0)
            {
                resp.nErrorCode = 1;
                return;
            }
            EmptyPot(pot);
        }
        Log("  role " + session.RoleId + " uproots pot " + req.nPotID);
        GardenPotsNoti(session, session.RoleId);
    }

    static void GardenSpeedUp(Session session, RLSGardenSpeedUpReq req, RLSGardenSpeedUpResp resp)
    {
        long owner = req.nRoleID == 0 ? session.RoleId : req.nRoleID;
        XmlElement card = null;
        foreach (XmlElement row in GardenSheet("speedupcards"))
        {
            card = row.GetAttribute("id") == req.nCardID.ToString() ? row : card;
        }
        lock (gardens)
        {
            PotInfo pot = GardenPot(session, owner, req.nPotID);
            if (pot == null || pot.nSeedID == 0 || pot.nRipeTime <= GardenNow || card == null)
            {
                resp.nErrorCode = 1;
                return;
            }
            lock (bags)
            {
                if (!TakeItem(Bag(session.RoleId), 0, (int)req.nCardID, 1))
                {
                    resp.nErrorCode = ItemLacking;
                    return;
                }
            }
            pot.nRipeTime = Math.Max(GardenNow, pot.nRipeTime - int.Parse(card.GetAttribute("time")));
            if (owner != session.RoleId)
            {
                GardenEvent(gardenInteractions, owner, new GardenEventInfo { nRoleID = session.RoleId, type = GardenEventType.SpeedupOne });
            }
        }
        Log("  role " + session.RoleId + " speeds up pot " + req.nPotID + " of the garden of " + owner + " with card " + req.nCardID);
        GardenPotsNoti(session, owner);
    }

    static void GardenAddPot(Session session, RLSGardenAddPotReq req, RLSGardenAddPotResp resp)
    {
        XmlElement row = null;
        foreach (XmlElement pot in GardenSheet("pots"))
        {
            row = pot.GetAttribute("id") == (req.nPotID + 1).ToString() ? pot : row;
        }
        lock (gardens)
        {
            List<PotInfo> pots = Garden(session.RoleId);
            if (row == null || req.nPotID != pots.Count || row.GetAttribute("viplevel") != "0")
            {
                resp.nErrorCode = 1;
                return;
            }
            lock (bags)
            {
                List<ItemUnit> bag = Bag(session.RoleId);
                List<ItemUnit> kept = bag.ConvertAll(ProtoBuf.Serializer.DeepClone);
                foreach (string cost in row.GetAttribute("cost").Split('|', StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] fields = cost.Split('-');
                    if (!TakeItem(bag, 0, int.Parse(fields[0]), uint.Parse(fields[1])))
                    {
                        bag.Clear();
                        bag.AddRange(kept);
                        resp.nErrorCode = ItemLacking;
                        return;
                    }
                }
            }
            pots.Add(new PotInfo { nPotID = req.nPotID, nSeedID = 0 });
        }
        Log("  role " + session.RoleId + " opens pot " + req.nPotID + " for " + row.GetAttribute("cost"));
        GardenPotsNoti(session, session.RoleId);
    }

    static void GardenInterEvent(Session session, RLSGardenInterEventReq req, RLSGardenInterEventResp resp)
    {
        lock (gardens)
        {
            resp.arrEventInfo.AddRange(Kept(gardenInteractions, session.RoleId).ConvertAll(ProtoBuf.Serializer.DeepClone));
        }
    }

    static void GardenReapEvent(Session session, RLSGardenReapEventReq req, RLSGardenReapEventResp resp)
    {
        lock (gardens)
        {
            resp.arrEventInfo.AddRange(Kept(gardenHarvests, session.RoleId).ConvertAll(ProtoBuf.Serializer.DeepClone));
        }
    }

    static void GardenPotsNoti(Session session, long owner)
    {
        RLSGardenInfoNoti noti = new RLSGardenInfoNoti { nRoleID = owner };
        lock (gardens)
        {
            noti.arrPotInfo.AddRange(Garden(owner).ConvertAll(ProtoBuf.Serializer.DeepClone));
        }
        session.Push((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GARDENINFO, noti);
        Session host = Online(owner);
        if (host != null && host != session)
        {
            host.Push((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GARDENINFO, noti);
        }
    }
}
