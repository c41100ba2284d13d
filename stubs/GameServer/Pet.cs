// Part of the game server stand-in (see GameServer.cs): the sprite pets each role holds in this run.
// An egg of the bag hatches into the sprite that the egg's row of the pet sheet (petConfig, egg)
// names, at the egg's rarity and level 1, with no name until its owner gives one; the pets of a role
// are listed to whoever asks. No other game rules.
using System;
using System.Collections.Generic;
using System.Xml;
using RALSAVO;

public static partial class GameServer
{
    // role id -> its pets.
    static readonly Dictionary<long, List<SpriteStatus>> pets = new Dictionary<long, List<SpriteStatus>>();
    static ulong lastPetUuid;

    /// <summary>The egg's row of the pet sheet (eggID, rarityType, spriteID), null when it has none.</summary>
    static XmlElement PetEggRow(int eggId)
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(System.IO.Path.Combine(DataPath ?? string.Empty, "ResXML", "cn", "petConfig.xml"));
        return (XmlElement)doc.SelectSingleNode("/root/egg/*[@eggID='" + eggId + "']");
    }

    static void SmashEgg(Session session, PESSmashEggReq req, PESSmashEggResp resp)
    {
        XmlElement egg = PetEggRow(req.eggid);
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
            birthday = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
            rarity = int.Parse(egg.GetAttribute("rarityType")),
            level = 1,
        };
        lock (pets)
        {
            property.uuid = ++lastPetUuid;
            resp.status = new SpriteStatus { property = property, work = new WorkStatus { roleId = session.RoleId, uuid = property.uuid } };
            Kept(pets, session.RoleId).Add(resp.status);
        }
        Log("  egg " + req.eggid + " of role " + session.RoleId + " hatches sprite " + property.spriteId + " as pet " + property.uuid);
    }

    static void ChangePetName(Session session, PESChangeNameReq req, PESChangeNameResp resp)
    {
        lock (pets)
        {
            SpriteStatus pet = Kept(pets, session.RoleId).Find(p => p.property.uuid == (ulong)req.uuid);
            if (pet == null)
            {
                resp.nErrorCode = 1;
                return;
            }
            pet.property.nickName = req.name;
        }
    }

    static void GetSpriteInfo(Session session, PESGetSpriteInfoReq req, PESGetSpriteInfoResp resp)
    {
        lock (pets)
        {
            resp.status.AddRange(Kept(pets, req.roleId));
        }
    }
}
