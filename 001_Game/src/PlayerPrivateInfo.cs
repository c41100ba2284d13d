/*
 * Wraps a RolePrivateInfo record for game and Lua code, exposing its currencies and stats as
 * properties that return 0 when no record is assigned. The birthday is kept twice: as a Unix
 * timestamp in the record and as a cached DateTime in mBirthDay, and each birthday setter updates
 * the other. The cached DateTime feeds the constellation and age properties. GetAssetValue maps
 * asset types onto the stat properties.
 */
using UnityEngine;
using System;
using RALSAVO;
using SLua;

[CustomLuaClass]
[Serializable]
public class PlayerPrivateInfo  {

    /// <summary>
    /// Changes only through the BirthDayTick or BirthDay setters. Assigning privateInfo does not
    /// refresh it, so BirthDay can disagree with BirthDayTick until one of those setters runs.
    /// </summary>
    private DateTime mBirthDay;
    private RALSAVO.RolePrivateInfo mPrivateInfo;


    public int BirthDayTick
    {
        get
        {
            if (privateInfo != null)
                return privateInfo.nBirthday;
            else
                return 0;
        }
        set
        {
            if (privateInfo != null)
                privateInfo.nBirthday = value;
            // The DateTime is rebuilt by reading the getter back. With no record assigned, the
            // written value is dropped and mBirthDay becomes the date for timestamp 0.
            mBirthDay = DateTimeUtils.UnixTimestampToDateTime(BirthDayTick);
        }
    }

	public DateTime BirthDay
	{
        get
        {
            return mBirthDay;
        }
		set
		{
            mBirthDay = value;
            // Setting the tick rebuilds mBirthDay from the stored timestamp, so the final BirthDay
            // is the round-tripped value. With no record assigned, it is the timestamp-0 date
            // rather than the value that was set.
            BirthDayTick = DateTimeUtils.DateTimeToUnixTimestamp(mBirthDay);
		}
	}

	public string constellation
	{
		get
		{
			// A zero tick is treated as no known birthday, so no constellation is returned.
			if (BirthDayTick == 0)
				return string.Empty;
			return DateTimeUtils.ToConstellation(BirthDay); 
		}
	}

    public int age
    {
        // Compares the cached birthday with server time, and while no birthday setter has run the
        // cached value is default(DateTime).
        get { return DateTimeUtils.GetAge(BirthDay, TimeManager.ServerTime); }
    }

	public RALSAVO.RolePrivateInfo privateInfo 
	{ 
		get
		{
			return mPrivateInfo;
		}
		set
		{
			mPrivateInfo = value;
		}
	}
	
	public string address 
	{ 
		get
		{
			if (mPrivateInfo != null)
				return string.Empty;
			else 
				return string.Empty;
		}
	}

	public int GCoin 
	{ 
		get
		{
			if (mPrivateInfo == null)
				return 0;
			else 
				return mPrivateInfo.nGCoin;
		}
	}
	public int Money 
	{ 
		get
		{
			if (mPrivateInfo == null)
				return 0;
			else 
				return mPrivateInfo.nMoney;
		}
	}
	public int GWealth 
	{ 
		get
		{
			if (mPrivateInfo == null)
				return 0;
			else 
				return mPrivateInfo.nGWealth;
		}
	}
	
    public int Soul
	{
		get
		{
			if (mPrivateInfo == null)
                return 0;
            else
                return mPrivateInfo.nSoul;
		}
	}

    public int Prest
    {
        get
        {
            if (mPrivateInfo == null)
                return 0;
            else
                return mPrivateInfo.nPrest;
        }
    }

    public int SkillPoint
    {
        get {
            if (mPrivateInfo == null)
                return 0;
            else
                return mPrivateInfo.nSkillPoint;
        }
    }

    public int Achieve
    {
        get
        {
            if (mPrivateInfo == null)
                return 0;
            else
                return mPrivateInfo.nAchieve;
        }
    }

    public int Score
    {
        get
        {
            if (mPrivateInfo == null)
                return 0;
            else
                return mPrivateInfo.nScore;
        }
    }

    public int Stamina
	{
		get
		{
			if (mPrivateInfo == null)
				return 0;
			else
				return mPrivateInfo.nStamina;
		}
	}
	
	public int Exp
	{
		get
		{
			if (mPrivateInfo == null)
				return 0;
			else
				return mPrivateInfo.nExperience;
		}
	}

	public int SlotCount 
	{ 
		get
		{
			if (mPrivateInfo == null)
				return 0;
			else 
				return mPrivateInfo.nSlotCnt;
		}
	} 

    public int Pop
    {
        get
        {
            if (mPrivateInfo == null)
                return 0;
            else
                return mPrivateInfo.nPop;
        }
    }
    public int Rich
    {
        get
        {
            if (mPrivateInfo == null)
                return 0;
            else
                return mPrivateInfo.nRich;
        }
    }

    /// <summary>
    /// Some asset types share a value: GlobelCoin and GCoin both read GCoin, Gold and Money both
    /// read Money, and Power reads Stamina. Any type not listed returns 0.
    /// </summary>
    public int GetAssetValue(RALSAVO.AssetType assetType)
    {
        switch (assetType)
		{
			case RALSAVO.AssetType.GlobelCoin:
			case RALSAVO.AssetType.GCoin:
				return GCoin;
			case RALSAVO.AssetType.Gold:
			case RALSAVO.AssetType.Money:
				return Money;
			case RALSAVO.AssetType.GWealth:
				return GWealth;
			case RALSAVO.AssetType.Power:
				return Stamina;	
			case RALSAVO.AssetType.yx:
				return (int)Soul;
            case RALSAVO.AssetType.Prest:
                return Prest;
            case RALSAVO.AssetType.Ach:
                return Achieve;
            case RALSAVO.AssetType.Shares:
                return Score;
            default:
                return 0;
        }
    }
}
