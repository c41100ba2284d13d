using UnityEngine;

/// <summary>
/// Helpers for building avatars from parts: finding a named child in a model and telling bones
/// from other objects, and the names of the avatar assets, parts and bones.
/// </summary>
public static class AvatarTool
{
    public const string BlobShadowName = "BlobShadow";
    public const string FakeBlobShadowName = "FakeBlobShadow";
    public const string CrossShadowName = "CrossShadow";
    public const string SimpleShadowName = "SimpleShadow";
    public const string DefaultMale = "DefaultMale";
    public const string DefaultFemale = "DefaultFemale";
    public const string DefaultMaleFace = "DefaultMaleFace";
    public const string DefaultMaleFaceLow = "DefaultMaleFaceLow";
    public const string DefaultFemaleFace = "DefaultFemaleFace";
    public const string DefaultFemaleFaceLow = "DefaultFemaleFaceLow";

    /// <summary>The asset path of an item's model.</summary>
    public static string GetItemFileName(ItemData item)
    {
        return item == null ? null : PathSetting.AvatarPath + item.ModelName;
    }

    /// <summary>The asset path of a gem's effect for one gender and gem level, or null without a gem.</summary>
    public static string GetGemFileName(ItemData gem, int level, uint gender)
    {
        if (gem == null)
        {
            return null;
        }
        return PathSetting.AvatarPath + gem.ModelName + (gender == GenderPolicy.MALE ? "_m" : "_f") + level;
    }

    /// <summary>Queues the model of an item for loading.</summary>
    public static void PendingLoadAvatar(uint itemId)
    {
        ItemData item = Singleton<ItemReader>.instance.GetItem(itemId);
        if (item != null)
        {
            AvatarLoader.instance.AddPendingLoad(GetItemFileName(item), false);
        }
    }

    /// <summary>The first player cloth of the table for a ClothPartPolicy part and gender, 0 if there is none.</summary>
    public static uint GetDefaultAvatar(uint part, uint gender)
    {
        foreach (ItemData item in Singleton<ItemReader>.instance.datas.Values)
        {
            if (item.GetItemClothPart() == part && item.Gender == gender)
            {
                return item.Id;
            }
        }
        return 0;
    }

    /// <summary>The part name of a ClothPartPolicy part.</summary>
    public static string ClothTypeToName(uint part)
    {
        if (part == ClothPartPolicy.HAIR) return "hair";
        if (part == ClothPartPolicy.JACKET) return "jacket";
        if (part == ClothPartPolicy.PANT) return "pant";
        if (part == ClothPartPolicy.SHOES) return "shoes";
        if (part == ClothPartPolicy.SUIT) return "suit";
        if (part == ClothPartPolicy.GLOVE) return "glove";
        return string.Empty;
    }

    /// <summary>The node name of a decoration (ItemBeautyPolicy sub-type) in its own model.</summary>
    public static string DecorationsTypeToName(uint beautyType)
    {
        return "beauty" + (beautyType >> 8);
    }

    /// <summary>A cloth's part name is its suit parts' names in SuitList order; a decoration's is its node name.</summary>
    public static string GetItemPartName(ItemData item)
    {
        if (!item.isCloth)
        {
            return DecorationsTypeToName(item.getSubType());
        }
        string name = string.Empty;
        if (item.SuitList != null)
        {
            foreach (uint part in item.SuitList)
            {
                name += ClothTypeToName(part);
            }
        }
        return name;
    }

    /// <summary>The ItemBeautyPolicy sub-type an add-on is attached as.</summary>
    public static uint GetItemBeauty(AvatarAddonType type)
    {
        switch (type)
        {
            case AvatarAddonType.Addon_LShoulder: return ItemBeautyPolicy.EnmItemBeauty_LShoulder;
            case AvatarAddonType.Addon_RShoulder: return ItemBeautyPolicy.EnmItemBeauty_RShoulder;
            case AvatarAddonType.Addon_Wing: return ItemBeautyPolicy.EnmItemBeauty_Wing;
            case AvatarAddonType.Addon_Whole: return ItemBeautyPolicy.EnmItemBeauty_Body;
            default: return ItemBeautyPolicy.EnmItemBeauty_Ground;
        }
    }

    /// <summary>The body bone a decoration (ItemBeautyPolicy sub-type) hangs on.</summary>
    public static string GetBoneName(uint beautyType)
    {
        if (beautyType == ItemBeautyPolicy.EnmItemBeauty_Ground) return "Bip01 Footsteps";
        if (beautyType == ItemBeautyPolicy.EnmItemBeauty_LHand) return "Bip01 L Hand";
        if (beautyType == ItemBeautyPolicy.EnmItemBeauty_RHand || beautyType == ItemBeautyPolicy.EnmItemBeauty_Ring) return "Bip01 R Hand";
        if (beautyType == ItemBeautyPolicy.EnmItemBeauty_LShoulder) return "Bip01 L Clavicle";
        if (beautyType == ItemBeautyPolicy.EnmItemBeauty_RShoulder) return "Bip01 R Clavicle";
        if (beautyType == ItemBeautyPolicy.EnmItemBeauty_Wing || beautyType == ItemBeautyPolicy.EnmItemBeauty_Back
            || beautyType == ItemBeautyPolicy.EnmItemBeauty_Cloak) return "Bip01 Spine2";
        if (beautyType == ItemBeautyPolicy.EnmItemBeauty_Body || beautyType == ItemBeautyPolicy.EnmItemBeauty_Tail) return "Bip01 Spine";
        if (beautyType == ItemBeautyPolicy.EnmItemBeauty_Plane || beautyType == ItemBeautyPolicy.EnmItemBeauty_Pig) return "Bip01";
        return "Bip01 Head";
    }

    /// <summary>The first object named name in the hierarchy under parent (parent included), or null.</summary>
    public static Transform FindChildByName(Transform parent, string name)
    {
        if (parent == null)
        {
            return null;
        }
        if (parent.name == name)
        {
            return parent;
        }
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform found = FindChildByName(parent.GetChild(i), name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    public static bool IsBone(string name)
    {
        return Utility.IsBipBone(name);
    }
}
