/*
 * Plain data holders for activity, raffle and exchange state that is passed between activity logic
 * and the UI. The file also defines ActKey, which identifies an activity by its type, subtype and
 * start time. Frames carry timing and a prize flag, and ActInfo groups per-condition entries that
 * each have their own status and prize list. The raffle classes hold prize pools, draw records and
 * the results of draws, refreshes and batches. ActKey overrides equality and hashing, so two
 * instances holding the same three values compare equal and share a dictionary slot.
 */
using System;
using System.Collections.Generic;
using RALSAVO;

public class NewActFrame
{
    public NewActType actType;
    public ActSubType actSubType;
    public int showTime;
    public int startTime;
    public int endTime;
    public int dispearTime;
    public bool bPrized;		
}
public class ActInfo
{
    public ActKey key;
    public NewActType Type;
    public ActSubType subType;
    public int startTime;
    /// <summary>
    /// Starts as an empty list so callers can append conditions without a null check.
    /// </summary>
    public List<NewActCond> ActDetailList = new List<NewActCond>();
    
}
public class NewActCond
{
    public int Index;
    public int Cond;
    public int Value;
    public ActStatus actStatus;

    public List<ItemBase> prizeList = new List<ItemBase>();
}
public class RafflePrize
{
    public int id;
    public int itemID;
    public int quantity;
    public int received;
    public int topPrize;
    public int option;
}
public class RaffleRecord
{
    public ActSubType subType;
    public long roleID;
    public string roleName;
    public int raffleCnt;
    public int timeTick;
    public List<ItemBase> prizeList;
}
public class RaffleInfo
{
    public ActSubType actSubType;
    public int startTime;
    public List<RafflePrize> prizeList;
    public List<RaffleRecord> myRecord;
    public List<RaffleRecord> othersRecord;
    public ItemBase itemCost;
    public int nRefreshCost;
    public int nPoolBatch;
}

public class RaffleResult
{
    public long roleID;
    public ActSubType actSubType;
    public int startTime;
    public int nIndex;
    public RafflePrize rafflePrize;
    public ItemBase itemCost;
}

public class RaffleRefreshResult
{
    public long roleID;
    public ActSubType actSubType;
    public int startTime;
    public RefreshReason refreshReason;
    public List<RafflePrize> prizeList;
}

public class PrizeNotiResult
{
    public long roleID;
    public string roleName;
	public NewActType actType;
    public ActSubType actSubType;
    public int startTime;
    public int timeTick;
	public List<ItemBase> prizeList;
}

public class RaffleBatchResult
{
    public long roleID;
    public ActSubType actSubType;
    public int startTime;
    public int nBatch;
}

public class ActExchangeInfo
{
    public int nIndex;
    public int nItemID;
    public uint nQuantity;
    public ItemBase stItem;//道具
}


public class ActKey
{
    public NewActType _actType;
    public ActSubType _actSubType;
    public int _startTime;


    public ActKey(NewActType actType, ActSubType actSubType, int startTime)
    {
        _actType = actType;
        _actSubType = actSubType;
        _startTime = startTime;
    }

    /// <summary>
    /// Multiplies each field by a large constant and XORs the products. Overflow wraps silently in
    /// the default unchecked context, so large start times raise no exception.
    /// </summary>
    public override int GetHashCode()
    {
        return (int)_actType * 73856093 ^ (int)_actSubType * 19349663 ^ _startTime * 83492791;
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
            return false;

        ActKey key = (ActKey)obj;

        return _actType == key._actType && _actSubType == key._actSubType && _startTime == key._startTime;
    }

    /// <summary>
    /// Compares against loose values, so a lookup can match a key without first building an ActKey.
    /// </summary>
    public bool isEquals(NewActType actType, ActSubType actSubType, int startTime)
    {
        return _actType == actType && _actSubType == actSubType && _startTime == startTime;
    }

}
