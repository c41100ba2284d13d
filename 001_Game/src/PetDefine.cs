using UnityEngine;

/// <summary>
/// Pet rarity display: name and label colours of a rarity, read from the pet table's rarity rows.
/// </summary>
public static class PetDefine
{
    public static string SetRarityString(int rarity)
    {
        SpritePetTable.RarityInfo info = SpritePetTable.instance.getRarityInfo(rarity);
        return info == null ? string.Empty : info.name;
    }

    public static Color SetLabelColorRarity(int rarity)
    {
        SpritePetTable.RarityInfo info = SpritePetTable.instance.getRarityInfo(rarity);
        return info == null ? Color.white : GameUtils.IntToColor(info.color);
    }

    public static Color SetLabelEffectRarity(int rarity)
    {
        SpritePetTable.RarityInfo info = SpritePetTable.instance.getRarityInfo(rarity);
        return info == null ? Color.black : GameUtils.IntToColor(info.effectcolor);
    }
}
