// Stand-in for the game server's role levels and assets (see GameServer.cs). Item 183 is experience (the client's
// ItemQuick.exp), so a prize of it adds to the role's experience; the level sheet's Exp of the role's level
// is the experience that level needs, and once the role holds it the role goes up (the rest carried on),
// up to the sheet's last level. A prize of a currency item (ItemQuick money, score, gcoin, gwealth) raises
// that asset of the role, and a price takes from it (never below 0). The role is told by
// PDBUpdateRoleAssetNoti (the asset, and level when it changed), as the client's RoleManager takes them;
// its level shows in its public info, its assets in its private info from then on.
using System.Collections.Generic;
using System.Linq;
using RALSAVO;

public static partial class GameServer
{
    const int ExperienceItemId = 183;
    // The currency items (the client's ItemQuick) and the asset type the client's asset notice keeps each in.
    static readonly Dictionary<int, AssetType> currencies = new Dictionary<int, AssetType> { { 188, AssetType.ASSET_YDB }, { 189, AssetType.ASSET_SCORE }, { 184, AssetType.ASSET_PRESENT_GOLD }, { 185, AssetType.ASSET_PRESENT_WEALTH } };
    // role id -> the currency assets it holds.
    static readonly Dictionary<long, Dictionary<AssetType, int>> assets = new Dictionary<long, Dictionary<AssetType, int>>();

    /// <summary>Each role's level and experience in that level, once it gained any.</summary>
    static readonly Dictionary<long, int[]> levels = new Dictionary<long, int[]>();

    static int RoleLevel(long roleId)
    {
        lock (levels)
        {
            int[] kept;
            return levels.TryGetValue(roleId, out kept) ? kept[0] : 1;
        }
    }

    static int RoleExperience(long roleId)
    {
        lock (levels)
        {
            int[] kept;
            return levels.TryGetValue(roleId, out kept) ? kept[1] : 0;
        }
    }

    /// <summary>The experience the level sheet gives that level; 0 when the sheet has no such level.</summary>
    static int LevelExperience(int level)
    {
        Dictionary<string, string> row = Sheet("level").Find(r => r.ContainsKey("Level") && r["Level"] == level.ToString());
        return row == null ? 0 : int.Parse(row["Exp"]);
    }

    static int RoleAsset(long roleId, AssetType type)
    {
        lock (assets)
        {
            int held;
            Kept(assets, roleId).TryGetValue(type, out held);
            return held;
        }
    }

    /// <summary>
    /// Changes the role's currency assets by the amounts (a prize up, a price down), all or none: false, and
    /// nothing changed, when one would fall below 0. The role is told when it is online.
    /// </summary>
    static bool ChangeAssets(long roleId, Dictionary<AssetType, int> amounts)
    {
        PDBUpdateRoleAssetNoti noti = new PDBUpdateRoleAssetNoti { nRoleID = roleId };
        lock (assets)
        {
            if (amounts.Any(a => RoleAsset(roleId, a.Key) + a.Value < 0))
            {
                Log(string.Format("  role {0} holds too little for {1}", roleId, string.Join(",", amounts.Select(a => a.Key + " " + a.Value))));
                return false;
            }
            foreach (KeyValuePair<AssetType, int> amount in amounts)
            {
                int old = RoleAsset(roleId, amount.Key);
                Kept(assets, roleId)[amount.Key] = old + amount.Value;
                noti.arrAssetType.Add(amount.Key);
                noti.arrOldAsset.Add(old);
                noti.arrNewAsset.Add(old + amount.Value);
                noti.arrAsset.Add(amount.Value);
                Log(string.Format("  role {0} asset {1}: {2} -> {3}", roleId, amount.Key, old, old + amount.Value));
            }
        }
        Online(roleId)?.Push((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_UPDATEROLEASSET, noti);
        return true;
    }

    /// <summary>A prize of experience or of a currency goes to that asset of the role (true); any other item is not an asset (false).</summary>
    static bool GainAsset(long roleId, int itemId, uint quantity)
    {
        AssetType type;
        if (currencies.TryGetValue(itemId, out type))
        {
            return ChangeAssets(roleId, new Dictionary<AssetType, int> { { type, (int)quantity } });
        }
        if (itemId != ExperienceItemId)
        {
            return false;
        }
        int gained = (int)quantity;
        PDBUpdateRoleAssetNoti noti = new PDBUpdateRoleAssetNoti { nRoleID = roleId };
        lock (levels)
        {
            int[] kept;
            if (!levels.TryGetValue(roleId, out kept))
            {
                levels[roleId] = kept = new int[] { 1, 0 };
            }
            int oldLevel = kept[0], oldExperience = kept[1];
            kept[1] += gained;
            int need;
            while ((need = LevelExperience(kept[0])) > 0 && kept[1] >= need && LevelExperience(kept[0] + 1) > 0)
            {
                kept[1] -= need;
                kept[0]++;
            }
            noti.arrAssetType.Add(AssetType.ASSET_EXP);
            noti.arrOldAsset.Add(oldExperience);
            noti.arrNewAsset.Add(kept[1]);
            noti.arrAsset.Add(gained);
            if (kept[0] != oldLevel)
            {
                noti.arrAssetType.Add(AssetType.ASSET_ROLE_LEVEL);
                noti.arrOldAsset.Add(oldLevel);
                noti.arrNewAsset.Add(kept[0]);
                noti.arrAsset.Add(kept[0] - oldLevel);
            }
            Log(string.Format("  role {0} gains {1} experience: level {2} -> {3}, experience {4}", roleId, gained, oldLevel, kept[0], kept[1]));
        }
        Online(roleId)?.Push((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_UPDATEROLEASSET, noti);
        return true;
    }
}
