using System.Xml.Serialization;
using UnityEngine;

#if ITEMFILTERTYPE_SECOND_COPY
public enum ItemFilterType
{
    /// <summary>
    /// FT_ALL is pinned to 0; the other members count up from it, so inserting or reordering
    /// members shifts every later value.
    /// </summary>
    FT_ALL = 0,
    FT_EQUIP,
    FT_SKIN,
    FT_MATERIAL,
    FT_COOKING,
    FT_CURRENCY,
    FT_PACKAGE,
    FT_CONSUME,
    FT_ETC
}
#endif

public class TryGoods
{
    /// <summary>
    /// Both fields start at 0 until set.
    /// </summary>
    public int iIndex = 0;
    public int iQuantity = 0;
}

public class FilterInfo
{
    public ItemFilterType eType;
    public string spriteName;
    public string label;

    public FilterInfo(ItemFilterType eType_, string spriteName_, string label_)
    {
        eType = eType_;
        spriteName = spriteName_;
        label = label_;
    }
}
