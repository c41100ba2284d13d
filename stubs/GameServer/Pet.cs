// Part of the game server stand-in (see GameServer.cs): the sprite pets each role holds in this run.
// An egg of the bag hatches into the sprite that the egg's row of the pet sheet (petConfig, egg)
// names, at the egg's rarity and level 1, with no name until its owner gives one; the pets of a role
// are listed to whoever asks. A pet goes to one of the sheet's jobs (jobList, in its order) as often a
// day as its sprite's row allows (dayJobTimes), works for that row's dayJobCDTime seconds, and its
// prize (the job's gain, item-count) then waits until it is taken into the bag. A pet rises to the
// next rarity of the sheet for the items that its rarity's row names (propItemID x consumeChip) out
// of the bag. A food of the sheet fed out of the bag adds its addition to the pet's growth (growthFeed),
// up to its level's most (growthUpgrade; a full growth raises the pet to the next level of the sheet),
// or to its physical (physicalFeed) or mood (moodFeed), of which a pet has PetMostPhysicalOrMood at most
// (the sheet names no most; a hatched pet starts with none); the feeds of the run are counted. A
// composite of the sheet (Composite) makes its item out of its shards (Debris, id-count) of the bag.
// A role carries one pet at a time (carrying another takes the first off); a carried pet's ride and
// medal are turned on and off, and a pet taken off has both off. No other game rules.
using System;
using System.Collections.Generic;
using System.Xml;
using RALSAVO;

public static partial class GameServer
{
    // role id -> its pets.
    static readonly Dictionary<long, List<SpriteStatus>> pets = new Dictionary<long, List<SpriteStatus>>();
    static ulong lastPetUuid;
    // pet uuid -> the times it was fed in this run.
    static readonly Dictionary<long, int> petFeeds = new Dictionary<long, int>();
    const int PetMostPhysicalOrMood = 100;

    /// <summary>The rows of a part of the pet sheet (egg, spritePet, jobList ...) whose attribute has that value (any row when value is null).</summary>
    static List<XmlElement> PetSheet(string part, string attribute = null, string value = null)
    {
        List<XmlElement> rows = new List<XmlElement>();
        foreach (XmlElement row in SheetDocument("petConfig").SelectNodes("/root/" + part + "/*"))
        {
            if (attribute == null || row.GetAttribute(attribute) == value)
            {
                rows.Add(row);
            }
        }
        return rows;
    }

    /// <summary>The role's pet of that uuid (callers hold the lock on pets), null when it has none.</summary>
    static SpriteStatus Pet(long roleId, long uuid)
    {
        return Kept(pets, roleId).Find(p => p.property.uuid == (ulong)uuid);
    }

    /// <summary>The sprite's attribute in its row of the pet sheet (spritePet), 0 when it has none.</summary>
    static int SpriteAttr(int spriteId, string attribute)
    {
        List<XmlElement> rows = PetSheet("spritePet", "petType", spriteId.ToString());
        return rows.Count > 0 ? int.Parse(rows[0].GetAttribute(attribute)) : 0;
    }

    /// <summary>The pet's work: a job that has run its time waits with its prize.</summary>
    static WorkStatus PetWork(SpriteStatus pet)
    {
        WorkStatus work = pet.work;
        int now = Now32();
        if (work.status == WorkStatusWay.enmWorkStatusWay_NULL)
        {
            // The day's work times (a run of the stand-in is one day).
            work.maxWorkTimesPeyDay = work.remaindWorkTimes = SpriteAttr(pet.property.spriteId, "dayJobTimes");
            work.status = WorkStatusWay.enmWorkStatusWay_Free;
        }
        if (work.status == WorkStatusWay.enmWorkStatusWay_Working && now >= work.workOverTime)
        {
            work.status = WorkStatusWay.enmWorkStatusWay_Prize;
        }
        return work;
    }

    static void SmashEgg(Session session, PESSmashEggReq req, PESSmashEggResp resp)
    {
        XmlElement egg = PetSheet("egg", "eggID", req.eggid.ToString()).Find(e => true);
        lock (bags)
        {
            if (egg == null || !TakeItem(Bag(session.RoleId), 0, req.eggid, 1))
            {
                resp.nErrorCode = ItemLacking;
                Log("  role " + session.RoleId + " holds no egg " + req.eggid);
                return;
            }
        }
        SpriteProperty property = new SpriteProperty
        {
            roleID = session.RoleId,
            spriteId = int.Parse(egg.GetAttribute("spriteID")),
            nickName = string.Empty,
            birthday = Now32(),
            rarity = int.Parse(egg.GetAttribute("rarityType")),
            level = 1,
            curMaxGrowth = int.Parse(PetSheet("growthUpgrade", "curLevel", "1")[0].GetAttribute("MaxGrowth")),
            curMaxPhysical = PetMostPhysicalOrMood,
            curMaxMood = PetMostPhysicalOrMood,
        };
        lock (pets)
        {
            property.uuid = ++lastPetUuid;
            resp.status = new SpriteStatus { property = property, work = new WorkStatus { roleId = session.RoleId, uuid = property.uuid } };
            PetWork(resp.status);
            Kept(pets, session.RoleId).Add(resp.status);
        }
        Log("  egg " + req.eggid + " of role " + session.RoleId + " hatches sprite " + property.spriteId + " as pet " + property.uuid);
    }

    static void ChangePetName(Session session, PESChangeNameReq req, PESChangeNameResp resp)
    {
        lock (pets)
        {
            SpriteStatus pet = Pet(session.RoleId, req.uuid);
            if (pet == null)
            {
                resp.nErrorCode = 1;
                return;
            }
            pet.property.nickName = req.name;
        }
    }

    static void CarrySprite(Session session, PESCarrySpriteReq req, PESCarrySpriteResp resp)
    {
        lock (pets)
        {
            SpriteStatus pet = Pet(session.RoleId, req.uuid);
            if (pet == null || pet.property.isCarried == req.isCarrySprite)
            {
                resp.nErrorCode = 1;
                return;
            }
            // An empty property (uuid 0) tells the client that no pet was carried before or is now.
            SpriteStatus carried = Kept(pets, session.RoleId).Find(p => p.property.isCarried);
            resp.preCarriedSprite = new SpriteProperty();
            if (carried != null)
            {
                carried.property.isCarried = carried.property.isOpenHorseStatus = carried.property.isOpenMedalStatus = false;
                resp.preCarriedSprite = ProtoBuf.Serializer.DeepClone(carried.property);
            }
            pet.property.isCarried = req.isCarrySprite;
            resp.curCarriedSprite = req.isCarrySprite ? ProtoBuf.Serializer.DeepClone(pet.property) : new SpriteProperty();
        }
        Log("  role " + session.RoleId + (req.isCarrySprite ? " carries pet " : " takes off pet ") + req.uuid);
    }

    /// <summary>Sets the ride or medal of the role's carried pet and gives its property, null when the pet is not carried.</summary>
    static SpriteProperty SetCarriedPet(Session session, long uuid, Action<SpriteProperty> set, string what)
    {
        lock (pets)
        {
            SpriteStatus pet = Pet(session.RoleId, uuid);
            if (pet == null || !pet.property.isCarried)
            {
                return null;
            }
            set(pet.property);
            Log("  pet " + uuid + " " + what);
            return ProtoBuf.Serializer.DeepClone(pet.property);
        }
    }

    static void ChangeHorseStatus(Session session, PESChangeHorseStatusReq req, PESChangeHorseStatusResp resp)
    {
        resp.spriteinfo = SetCarriedPet(session, req.uuid, p => p.isOpenHorseStatus = req.isOpenHorseStatus, "ride " + (req.isOpenHorseStatus ? "on" : "off"));
        resp.nErrorCode = resp.spriteinfo == null ? 1 : 0;
    }

    static void ChangeMedalStatus(Session session, PESChangeMedalStatusReq req, PESChangeMedalStatusResp resp)
    {
        resp.property = SetCarriedPet(session, req.uuid, p => p.isOpenMedalStatus = req.isOpenMedalStatus, "medal " + (req.isOpenMedalStatus ? "on" : "off"));
        resp.nErrorCode = resp.property == null ? 1 : 0;
    }

    static void GetSpriteInfo(Session session, PESGetSpriteInfoReq req, PESGetSpriteInfoResp resp)
    {
        lock (pets)
        {
            resp.status.AddRange(Kept(pets, req.roleId));
        }
    }

    static void GetWorkStatus(Session session, PESGetWorkStatusReq req, PESGetWorkStatusResp resp)
    {
        lock (pets)
        {
            SpriteStatus pet = Pet(session.RoleId, req.uuid);
            if (pet == null)
            {
                resp.nErrorCode = 1;
                return;
            }
            resp.status = PetWork(pet);
        }
    }

    /// <summary>Sends the pet to the job of that way (1 the sheet's first job), or calls it back from its job.</summary>
    static void StartWork(Session session, PESStartWorkReq req, PESStartWorkResp resp)
    {
        lock (pets)
        {
            SpriteStatus pet = Pet(session.RoleId, req.uuid);
            WorkStatus work = pet == null ? null : PetWork(pet);
            List<XmlElement> jobs = PetSheet("jobList", "rank", req.rank.ToString());
            if (work == null || req.isWorking && (work.status != WorkStatusWay.enmWorkStatusWay_Free || work.remaindWorkTimes <= 0 || (int)req.way < 1 || (int)req.way > jobs.Count)
                || !req.isWorking && work.status != WorkStatusWay.enmWorkStatusWay_Working)
            {
                resp.nErrorCode = 1;
                return;
            }
            if (req.isWorking)
            {
                work.workWay = req.way;
                work.status = WorkStatusWay.enmWorkStatusWay_Working;
                work.workOverTime = Now32() + SpriteAttr(pet.property.spriteId, "dayJobCDTime");
                work.remaindWorkTimes--;
                Log("  pet " + req.uuid + " of role " + session.RoleId + " works as " + jobs[(int)req.way - 1].GetAttribute("name") + " until " + work.workOverTime);
            }
            else
            {
                work.workWay = SpriteWorkWay.enmWorkWay_NULL;
                work.status = WorkStatusWay.enmWorkStatusWay_Free;
            }
            resp.status = work;
            resp.spriteinfo = pet.property;
        }
    }

    /// <summary>Takes the prize of a finished job (the job's gain) into the bag; the pet is free again.</summary>
    static void GetWorkReward(Session session, PESGetWorkRewardReq req, PESGetWorkRewardResp resp)
    {
        RALSAVO.ItemBase prize;
        lock (pets)
        {
            SpriteStatus pet = Pet(session.RoleId, req.uuid);
            WorkStatus work = pet == null ? null : PetWork(pet);
            if (work == null || work.status != WorkStatusWay.enmWorkStatusWay_Prize)
            {
                resp.nErrorCode = 1;
                return;
            }
            string[] gain = PetSheet("jobList", "rank", "1")[(int)work.workWay - 1].GetAttribute("gain").Split('-');
            prize = new RALSAVO.ItemBase { nItemID = int.Parse(gain[0]), nQuantity = uint.Parse(gain[1]) };
            work.workWay = SpriteWorkWay.enmWorkWay_NULL;
            work.status = WorkStatusWay.enmWorkStatusWay_Free;
            resp.status = work;
        }
        resp.prize.Add(prize);
        lock (bags)
        {
            Bag(session.RoleId).Add(new ItemUnit { nItemInsID = ++lastItemInsId, nItemID = prize.nItemID, nItemType = ItemSheetType(prize.nItemID), nQuantity = prize.nQuantity });
        }
        Log("  role " + session.RoleId + " takes the work prize of pet " + req.uuid + ": item " + prize.nItemID + " x" + prize.nQuantity);
    }

    static void UpgradeRarity(Session session, PESUpgradeRarityReq req, PESUpgradeRarityResp resp)
    {
        lock (pets)
        {
            SpriteStatus pet = Pet(session.RoleId, req.uuid);
            XmlElement rarity = pet == null ? null : PetSheet("rarity", "rarityID", pet.property.rarity.ToString()).Find(r => true);
            bool taken = false;
            if (rarity != null && PetSheet("rarity", "rarityID", (pet.property.rarity + 1).ToString()).Count > 0)
            {
                lock (bags)
                {
                    taken = TakeItem(Bag(session.RoleId), 0, int.Parse(rarity.GetAttribute("propItemID")), uint.Parse(rarity.GetAttribute("consumeChip")));
                }
            }
            if (!taken)
            {
                resp.nErrorCode = ItemLacking;
                return;
            }
            pet.property.rarity++;
            resp.property = pet.property;
            Log("  pet " + req.uuid + " of role " + session.RoleId + " rises to rarity " + pet.property.rarity);
        }
    }

    static FeedStatus PetFeed(Session session, long uuid, SpriteFeedWay way)
    {
        int times;
        petFeeds.TryGetValue(uuid, out times);
        return new FeedStatus { srcRoleId = session.RoleId, dstRoleId = session.RoleId, uuid = (ulong)uuid, feedType = way, FeedTimes = times };
    }

    static void GetFeedStatus(Session session, PESGetFeedStatusReq req, PESGetFeedStatusResp resp)
    {
        lock (pets)
        {
            resp.feedStatus.Add(PetFeed(session, req.uuid, req.way));
        }
    }

    static void FeedSprite(Session session, PESFeedSpriteReq req, PESFeedSpriteResp resp)
    {
        string part = req.way == SpriteFeedWay.enmPhysicalWay ? "physicalFeed" : req.way == SpriteFeedWay.enmMoodWay ? "moodFeed" : "growthFeed";
        XmlElement food = PetSheet(part, "itemId", req.goodsId.ToString()).Find(r => true);
        lock (pets)
        {
            SpriteStatus pet = Pet(req.dstRoleId, req.uuid);
            bool taken = false;
            if (pet != null && food != null)
            {
                lock (bags)
                {
                    taken = TakeItem(Bag(session.RoleId), 0, req.goodsId, (uint)Math.Max(req.goodsNumber, 1));
                }
            }
            if (!taken)
            {
                resp.nErrorCode = ItemLacking;
                return;
            }
            SpriteProperty property = pet.property;
            int addition = int.Parse(food.GetAttribute("addtion")) * Math.Max(req.goodsNumber, 1);
            if (req.way == SpriteFeedWay.enmPhysicalWay)
            {
                property.physical = Math.Min(property.physical + addition, property.curMaxPhysical);
            }
            else if (req.way == SpriteFeedWay.enmMoodWay)
            {
                property.mood = Math.Min(property.mood + addition, property.curMaxMood);
            }
            else
            {
                property.growth = Math.Min(property.growth + addition, property.curMaxGrowth);
                List<XmlElement> next;
                while (property.growth >= property.curMaxGrowth && (next = PetSheet("growthUpgrade", "curLevel", (property.level + 1).ToString())).Count > 0)
                {
                    property.level++;
                    property.curMaxGrowth = int.Parse(next[0].GetAttribute("MaxGrowth"));
                    Log("  pet " + req.uuid + " grows to level " + property.level);
                }
            }
            petFeeds[req.uuid] = (petFeeds.TryGetValue(req.uuid, out int times) ? times : 0) + 1;
            resp.srcRoleId = req.srcRoleId;
            resp.dstRoleId = req.dstRoleId;
            resp.goodsId = req.goodsId;
            resp.goodsNumber = req.goodsNumber;
            resp.property = property;
            resp.feedStatus = PetFeed(session, req.uuid, req.way);
            Log("  pet " + req.uuid + " eats item " + req.goodsId + ": growth " + property.growth + "/" + property.curMaxGrowth + ", physical " + property.physical + ", mood " + property.mood);
        }
    }

    static void Composite(Session session, PESCompositeReq req, PESCompositeResp resp)
    {
        XmlElement row = PetSheet("Composite", "id", req.compositeId.ToString()).Find(r => true);
        resp.compositeId = req.compositeId;
        lock (bags)
        {
            List<ItemUnit> bag = Bag(session.RoleId);
            bool taken = row != null;
            foreach (string shard in row == null ? new string[0] : row.GetAttribute("Debris").Split(','))
            {
                string[] idCount = shard.Split('-');
                taken = taken && TakeItem(bag, 0, int.Parse(idCount[0]), uint.Parse(idCount[1]));
            }
            if (!taken)
            {
                resp.nErrorCode = ItemLacking;
                return;
            }
            RALSAVO.ItemBase made = new RALSAVO.ItemBase { nItemID = int.Parse(row.GetAttribute("itemId").Split(',')[0]), nQuantity = 1 };
            bag.Add(new ItemUnit { nItemInsID = ++lastItemInsId, nItemID = made.nItemID, nItemType = ItemSheetType(made.nItemID), nQuantity = 1 });
            resp.stPrizeItem.Add(made);
            Log("  role " + session.RoleId + " makes item " + made.nItemID + " of composite " + req.compositeId);
        }
    }
}
