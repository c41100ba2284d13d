// Stand-in for the game server's role levels (see GameServer.cs). Item 183 is experience (the client's
// ItemQuick.exp), so a prize of it adds to the role's experience; the level sheet's Exp of the role's level
// is the experience that level needs, and once the role holds it the role goes up (the rest carried on),
// up to the sheet's last level. The role is told by PDBUpdateRoleAssetNoti (experience, and level when it
// changed), as the client's RoleManager takes them; its level shows in its public info from then on.
using System.Collections.Generic;
using System.Linq;
using RALSAVO;

public static partial class GameServer
{
    const int ExperienceItemId = 183;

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

    /// <summary>The prizes' experience goes to the role, which goes up each level whose experience it then holds.</summary>
    static void GainExperience(Session session, IEnumerable<RALSAVO.ItemBase> prizes)
    {
        int gained = prizes.Where(p => p.nItemID == ExperienceItemId).Sum(p => (int)p.nQuantity);
        if (gained == 0)
        {
            return;
        }
        PDBUpdateRoleAssetNoti noti = new PDBUpdateRoleAssetNoti { nRoleID = session.RoleId };
        lock (levels)
        {
            int[] kept;
            if (!levels.TryGetValue(session.RoleId, out kept))
            {
                levels[session.RoleId] = kept = new int[] { 1, 0 };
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
            Log(string.Format("  role {0} gains {1} experience: level {2} -> {3}, experience {4}", session.RoleId, gained, oldLevel, kept[0], kept[1]));
        }
        session.Push((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_UPDATEROLEASSET, noti);
    }
}
