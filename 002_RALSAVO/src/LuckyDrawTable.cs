/*
 * Plain row holders for chest, refresh, wish, special and exchange entries. Each has a uint ID and
 * ItemBase lists, and no logic fills or checks them.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Its list fields start as null until something assigns them.
/// </summary>
public class chestVo
{
    public uint ID;
    public List<ItemBase> PrizeList;
    public List<ItemBase> oldPrize;
    public List<ItemBase> newPrize;
    public uint Limit;
    public uint discount;
    public uint chestID;
}
public class refreshVo
{
    public uint ID;
    public uint RefreshTimes;
    public List<ItemBase> PrizeList;
}

public class wishVo
{
    public uint ID;
    public uint Times;
    public List<ItemBase> PrizeList;
}


public class specialsVo
{
    public uint ID;

    public List<ItemBase> PrizeList;
    public List<ItemBase> oldPrize;
    public List<ItemBase> newPrize;
    public uint Limit;
}

public class exchangeVo
{
    public uint ID;
    public uint GroupID;
    public string name;
    public List<ItemBase> ItemsToGet;
    public List<ItemBase> ItemToUse;
}
