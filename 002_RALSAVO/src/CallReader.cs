/*
 * Five item tables share one pattern: a static WriteBinary turns an XML source into a binary file,
 * and the singleton's constructor reads that file back with ReadBinary into in-memory collections.
 * The byte layout written by each WriteBinary must match the order in which the matching
 * ReadBinary or ReadItem reads it, field by field. The drop-part, rank-up, strength and style
 * readers keep keyed dictionaries with null-returning lookups, and the rank-up meta reader keeps
 * three string lists. ItemRankUpReader also combines its table with ItemAttributeReader and
 * ItemReader data to total the materials needed to reach a rank.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Xml;


//////////////////GameTable - script///////////////////
public class ItemDropPartReader: Singleton<ItemDropPartReader>, TableInterface
{    
	/// <summary>
	/// One drop-part row: a key taken from a hexadecimal id, an icon string, and a description that
	/// was already turned into localized text during conversion.
	/// </summary>
	public class TInfo
	{
		public uint key;
		public string icon;
		public string desc;		
	}
	
	/// <summary>
	/// Filled only by ReadBinary and keyed by TInfo.key.
	/// </summary>
	Dictionary<uint, TInfo> m_Datas = new Dictionary<uint, TInfo>();
	
	/// <summary>
	/// Loads the table before registering with ReaderManger, so the registered reader already holds
	/// its data.
	/// </summary>
	public ItemDropPartReader()
 	{ 
		ReadBinary();    
		Singleton<ReaderManger>.instance.Register(this);           
 	}
	
	public string GetBinPath()
	{
		return "Table/itemDropPart.bin";
	}
    public Dictionary<uint, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }
    /// <summary>
    /// Returns null instead of throwing when the key is absent, so callers must check the result.
    /// </summary>
    public TInfo GetItem(uint key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }
	
	/// <summary>
	/// Clears first so that a second call replaces the rows rather than appending them. The layout
	/// is an Int32 count followed by that many records in ReadItem order; Dictionary.Add throws on
	/// a repeated key, which stops the load.
	/// </summary>
	public void ReadBinary()
    {        
		m_Datas.Clear();
		
        XmlDataUtility xmlData = new XmlDataUtility();
        System.IO.BinaryReader br = xmlData.BeginReaderBinary(GetBinPath());

		int count = (int)br.ReadInt32();	
        for (int i = 0; i < count; i++)
        {
            TInfo row = new TInfo();
			 ReadItem(br, ref row);
			m_Datas.Add(row.key, row );
        }
		
        //end the reader
        xmlData.End();
    }
	
	/// <summary>
	/// Field order must match WriteBinary: a UInt32 key, then two length-prefixed strings as
	/// produced by BinaryWriter.Write(string).
	/// </summary>
	public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
		row.key = br.ReadUInt32();
		row.icon = br.ReadString();
		row.desc = br.ReadString();
    }
	
	public static void WriteBinary(string strRoot, string strFile)
    {        
        XmlDataUtility xmlData = new XmlDataUtility();

        XmlDocument xDoc = xmlData.BeginWriteBinary(strRoot, strFile, true);  
		
		// This source expects RECORDS at the top of the document, while the other tables here look
		// under root/RECORDS.
		XmlNode root = xDoc.SelectSingleNode("RECORDS");
		XmlNodeList children = root.ChildNodes;
		xmlData.bw.Write(children.Count);
        foreach (XmlElement element in children)
        {
            string itemId = element.GetAttribute("id");;
            // The id is parsed as hexadecimal, so "1A" is stored as 26; text that is not valid hex
            // throws a FormatException.
            xmlData.bw.Write(Convert.ToUInt32(itemId, 16));
            string itemIcon = element.GetAttribute("icon");;
            xmlData.bw.Write(itemIcon);
            string value = element.GetAttribute("desc");
			// The localization lookup result is written in place of the key, so the binary carries
			// resolved text.
			string itemDesc = Singleton<LocalizationReader>.instance.GetItem(value);
            xmlData.bw.Write(itemDesc);
        }
		
        xmlData.End();
    }
	
}
///////////////////////////////////////////////////////
//////////////////GameTable - script///////////////////
public class ItemRankUpMetaReader: Singleton<ItemRankUpMetaReader>, TableInterface
{    
	/// <summary>
	/// Every field is kept as a string, so callers parse ranks themselves.
	/// </summary>
	public class TRarityInfo
	{
		public string color;
		public string rarity;
		public string minRank;
		public string maxRank;				
	}
	public class TQuantityInfo
	{
		public string rank;
		public string rank1AddQuantity;
		public string rank2AddQuantity;
		public string rank3AddQuantity;
		public string rank4AddQuantity;			
	}
	public class TMaterialInfo
	{
		public string rank;
		public string consumeClip;
		public string consumeMaterial;			
	}
	
	/// <summary>
	/// Filled in section order (rarity, quantity, material), the same order WriteBinary writes
	/// them.
	/// </summary>
	List<TRarityInfo> m_Raritys = new List<TRarityInfo>();
	List<TQuantityInfo> m_Quantitys = new List<TQuantityInfo>();
	List<TMaterialInfo> m_Materials = new List<TMaterialInfo>();
	
	public ItemRankUpMetaReader()
 	{ 
		ReadBinary();    
		Singleton<ReaderManger>.instance.Register(this);           
 	}
	
	public string GetBinPath()
	{
		return "Table/ItemRankUpMeta.bin";
	}
    public List<TRarityInfo> raritys
    {
        get
        {
            return m_Raritys;
        }
    }
    public List<TQuantityInfo> quantitys
    {
        get
        {
            return m_Quantitys;
        }
    }
    
    public List<TMaterialInfo> materials
    {
        get
        {
            return m_Materials;
        }
    }
    
	public void ReadBinary()
    {        
		m_Raritys.Clear();
		m_Quantitys.Clear();
		m_Materials.Clear();
		
        XmlDataUtility xmlData = new XmlDataUtility();
        System.IO.BinaryReader br = xmlData.BeginReaderBinary(GetBinPath());
        // If no reader is returned, the method stops with all three lists left empty.
        if (br == null)
            return;

		int count = 0;
		// Each section starts with its own Int32 count, so the sections must be read in exactly
		// the order they were written.
		count = (int)br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TRarityInfo p = new TRarityInfo() ;
			p.color = br.ReadString();
			p.rarity = br.ReadString();
			p.minRank = br.ReadString();
			p.maxRank = br.ReadString();
			
            m_Raritys.Add(p);
        }
		
		count = (int)br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TQuantityInfo p = new TQuantityInfo() ;
			p.rank = br.ReadString();
			p.rank1AddQuantity = br.ReadString();
			p.rank2AddQuantity = br.ReadString();
			p.rank3AddQuantity = br.ReadString();
			p.rank4AddQuantity = br.ReadString();
			
            m_Quantitys.Add(p);
        }
		
		count = (int)br.ReadInt32();
        for (int i = 0; i < count; i++)
        {
            TMaterialInfo p = new TMaterialInfo() ;
			p.rank = br.ReadString();
			p.consumeClip = br.ReadString();
			p.consumeMaterial = br.ReadString();
			
            m_Materials.Add(p);
        }
		
        //end the reader
        xmlData.End();
    }
	public static void WriteBinary(string strRoot, string strFile)
    {        
        XmlDataUtility xmlData = new XmlDataUtility();

        XmlDocument xDoc = xmlData.BeginWriteBinary(strRoot, strFile, true);       

		List<Dictionary<string, string>> records;
		
		////////////////////////////////////////////rarity////////////////////////////////////////
		records = XmlDataUtility.GetMSORowsEx(xDoc, "rarity");
		// In rarity rows the colour and rarity are localized before writing, while the two rank
		// bounds are written as raw cell text.
		xmlData.bw.Write(records.Count);
		for (int i = 0; i < records.Count; i++)
		{
			Dictionary<string, string> row = records[i];
		
			string tmpColor = row["颜色"];
			tmpColor = Singleton<LocalizationReader>.instance.GetItem(tmpColor);
			xmlData.bw.Write(tmpColor);
			
			string tmpRarity = row["对应稀有度"];
			tmpRarity = Singleton<LocalizationReader>.instance.GetItem(tmpRarity);
			xmlData.bw.Write(tmpRarity);
			
			string tmpInitialStage = row["初始品阶"];
			xmlData.bw.Write(tmpInitialStage);
			
			string tmpMaximumStage = row["最高品阶"];
			xmlData.bw.Write(tmpMaximumStage);
		}
		
		////////////////////////////////////////////quantity////////////////////////////////////
		
		records = XmlDataUtility.GetMSORowsEx(xDoc, "quantity");
		xmlData.bw.Write(records.Count);
		for (int i = 0; i < records.Count; i++)
		{
			Dictionary<string, string> row = records[i];


			string rank = row["品阶"];
			xmlData.bw.Write(rank);

			int tmpInt = 0;
			// 绿色增加
			string localValue = row["绿色增加时效"];
			// A cell that parses as an integer is written unchanged: "30" stays "30". Any other
			// text is treated as a localization key and replaced by the GetItem result. The parsed
			// number is not used.
			if (!int.TryParse(localValue,out tmpInt))
			{
				localValue = Singleton<LocalizationReader>.instance.GetItem(localValue);
			}
			xmlData.bw.Write(localValue);

			// 蓝色增加
			localValue = row["蓝色增加时效"];
			if (!int.TryParse(localValue,out tmpInt))
			{
				localValue = Singleton<LocalizationReader>.instance.GetItem(localValue);
			}
			xmlData.bw.Write(localValue);

			// 紫色增加
			localValue = row["紫色增加时效"];
			if (!int.TryParse(localValue,out tmpInt))
			{
				localValue = Singleton<LocalizationReader>.instance.GetItem(localValue);
			}
			xmlData.bw.Write(localValue);

			// 橙色增加
			localValue = row["橙色增加时效"];
			if (!int.TryParse(localValue,out tmpInt))
			{
				localValue = Singleton<LocalizationReader>.instance.GetItem(localValue);
			}
			xmlData.bw.Write(localValue);
		}

		/////////////////////////////////////////////material////////////////////////////
		
		records = XmlDataUtility.GetMSORowsEx(xDoc, "material");
		xmlData.bw.Write(records.Count);
		for (int i = 0; i < records.Count; i++)
		{
			Dictionary<string, string> row = records[i];
		
			string rank = row["品阶"];
			xmlData.bw.Write(rank);
			
			string consumeClip = row["消耗碎片"];
			xmlData.bw.Write(consumeClip);
			
			string consumeMaterial = row["消耗材料"];
			// Only the consumed material is localized; the rank and clip cells are written as raw
			// text.
			consumeMaterial = Singleton<LocalizationReader>.instance.GetItem(consumeMaterial);
			xmlData.bw.Write(consumeMaterial);
		}
        xmlData.End();
    }
	
}
///////////////////////////////////////////////////////
public class ItemRankUpReader: Singleton<ItemRankUpReader>, TableInterface
{    
	/// <summary>
	/// Fixed number of rank-up slots per record. ReadItem and WriteBinary both loop on it, so a
	/// binary reads correctly only with the same value it was written with.
	/// </summary>
	public static int s_MaxRankUp = 9;
	/// <summary>
	/// Single-field struct key: default struct equality compares fields, so a new TKey(id) built at
	/// lookup matches the stored key.
	/// </summary>
	public struct TKey
	{
		public uint id;
		
		public TKey(uint _id)
		{
			id = _id;
		}
	}
	
	public class UpMaterial
	{
		public uint itemId;
		public int iCount;
	}
	
	public class TInfo
	{
		public TKey key;
		/// <summary>
		/// Slot n-1 holds the materials listed under the RankUp{n} column. A slot with no materials
		/// holds null rather than an empty array.
		/// </summary>
		public List<UpMaterial[]> materials = new List<UpMaterial[]>();			
	}
	
	Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
    /// <summary>
    /// Chip cost per rank, filled in the constructor after ReadBinary. Ranks outside 1..9 cost 0
    /// through GetRankUpChipCount.
    /// </summary>
    Dictionary<int, int > m_RankChips = new Dictionary<int, int>();		
	
	public ItemRankUpReader()
 	{ 
		ReadBinary();    
		Singleton<ReaderManger>.instance.Register(this);
        m_RankChips[1] = 0;
        m_RankChips[2] = 0;
        m_RankChips[3] = 0;
        m_RankChips[4] = 10;
        m_RankChips[5] = 10;
        m_RankChips[6] = 10;
        m_RankChips[7] = 20;
        m_RankChips[8] = 20;
        m_RankChips[9] = 30;
        
 	}
	
	
	public string GetBinPath()
	{
		return "Table/itemRankUp.bin";
	}
    public Dictionary<TKey, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }
    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }
	
    public int GetRankUpChipCount(int rank)
    {
        if (!m_RankChips.ContainsKey(rank))
        {
            return 0;
        }

        return m_RankChips[rank];
    }
	/// <summary>
	/// Returns an empty dictionary when the item has no attribute row, when curRank is not above
	/// the item's initial rank, or when no rank-up record exists. Otherwise it sums, for each rank
	/// r from the initial rank to curRank-1, the materials in slot r-1. It then adds a chip entry
	/// under ItemReader's chip id. Example: initial rank 3 and curRank 5 visit r=3 and r=4, which
	/// sums slots 2 and 3 (RankUp3, RankUp4), with chips 0 + 10 = 10.
	/// </summary>
	public static Dictionary<uint, int> GetItemRankUpMaterials(uint itemId, int curRank)
	{
		Dictionary<uint, int> retDic = new Dictionary<uint, int>();
		ItemAttributeReader.TInfo itemData = Singleton<ItemAttributeReader>.instance.GetItem(new ItemAttributeReader.TKey((int)itemId));
		if (itemData == null)
		{
			return retDic;
		}
		int curItemInitRank = itemData.rank;
		if (curItemInitRank >= curRank) 
		{
			return retDic;
		}
		TInfo rankUpMaterial = Singleton<ItemRankUpReader>.instance.GetItem(new TKey(itemId));
		if (rankUpMaterial == null)
		{
			return retDic;
		}
		for (int index = curItemInitRank; index < curRank; index++)
		{
			// Skips rank 0 or below (negative slot), ranks past the stored slots, and empty slots.
			if (index - 1 < 0 || index - 1 >= rankUpMaterial.materials.Count || rankUpMaterial.materials[index - 1] == null)
			{
				continue;
			}
			for (int i = 0; i < rankUpMaterial.materials[index - 1].Length; i++)
			{
				uint matId = rankUpMaterial.materials[index - 1][i].itemId;
				int matCount = rankUpMaterial.materials[index - 1][i].iCount;
				if (!retDic.ContainsKey(matId))
				{
					retDic.Add(matId, 0);
				}
				retDic[matId] += matCount;
			}
		}

        int tmpChipCount = 0;
        for (int index = curItemInitRank; index < curRank; index++)
        {
            tmpChipCount += Singleton<ItemRankUpReader>.instance.GetRankUpChipCount(index);
        }

        uint chipItemId = Singleton<ItemReader>.instance.GetItemChip(itemId);

        // The chip entry is added even when its total is 0.
        retDic.Add(chipItemId, tmpChipCount);

        return retDic;
	}
	
	public void ReadBinary()
    {        
		m_Datas.Clear();
		
        XmlDataUtility xmlData = new XmlDataUtility();
        System.IO.BinaryReader br = xmlData.BeginReaderBinary(GetBinPath());

		int count = (int)br.ReadInt32();	
        for (int i = 0; i < count; i++)
        {
            TInfo row = new TInfo() ;
			 ReadItem(br, ref row);
			m_Datas.Add(row.key, row );
        }
		
        //end the reader
        xmlData.End();
    }
	
	/// <summary>
	/// Reads exactly s_MaxRankUp slots per record. Each slot is an Int32 count followed by that
	/// many (UInt32 id, Int32 count) pairs; a count of 0 gives a null slot.
	/// </summary>
	public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
		row.key.id = br.ReadUInt32();
		for (int index = 0; index < s_MaxRankUp; index++)
		{
			int count = br.ReadInt32();
			if (count == 0)
			{
				row.materials.Add(null);
			}
			else 
			{
				UpMaterial[] upMaterials = new UpMaterial[count];
				for (int i = 0; i < count; i++)
				{
					upMaterials[i] = new UpMaterial();
					upMaterials[i].itemId = br.ReadUInt32();
					upMaterials[i].iCount = br.ReadInt32();
				}
				
				row.materials.Add(upMaterials);
			}
		}
    }
	
	public static void WriteBinary(string strRoot, string strFile)
    {        
        XmlDataUtility xmlData = new XmlDataUtility();

        XmlDocument xDoc = xmlData.BeginWriteBinary(strRoot, strFile, true);  
		
		XmlNode root = xDoc.SelectSingleNode("root/RECORDS");
		XmlNodeList children = root.ChildNodes;
		xmlData.bw.Write(children.Count);
        foreach (XmlElement element in children)
        {
			uint id = uint.Parse(element.GetAttribute("ItemID"));
			xmlData.bw.Write(id);
			
			for (int i = 0; i < s_MaxRankUp; i++)
			{
				string value = element.GetAttribute("RankUp" + (i + 1));
				
				// A missing or empty attribute writes count 0, which ReadItem turns into a null
				// slot.
				if(value == string.Empty)
				{
					xmlData.bw.Write(0);
					continue;
				}
				
				// The cell format is "id-count,id-count": "1001-2,1002-5" writes 2, then 1001, 2,
				// 1002, 5. A pair without '-' or with non-numeric text throws.
				string[] items = value.Split(',');
				xmlData.bw.Write(items.Length);
				for (int j = 0; j < items.Length; j++)
				{
					string[] item = items[j].Split('-');
					// The id is written as Int32 but read as UInt32. Both are the same four bytes,
					// so non-negative ids read back unchanged.
					xmlData.bw.Write(int.Parse(item[0]));
					xmlData.bw.Write(int.Parse(item[1]));
				}
			}
        }
		
        xmlData.End();
    }
	
}
///////////////////////////////////////////////////////
//////////////////GameTable - script///////////////////
public class ItemStrengthReader: Singleton<ItemStrengthReader>, TableInterface
{    
	/// <summary>
	/// Rows are keyed by strengthening level.
	/// </summary>
	public struct TKey
	{
		public int level;
		
		public TKey(int _level)
		{
			level = _level;
		}
	}
	public class TInfo
	{
		public TKey key;
		public int man;
		public int coin;		
	}
		
	Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
	/// <summary>
	/// Item ids read from the Forbid section, which follows the level records in the same file.
	/// </summary>
	List<uint> m_ForbidDatas = new List<uint>();
	
	public ItemStrengthReader()
 	{ 
		ReadBinary();    
		Singleton<ReaderManger>.instance.Register(this);           
 	}
	
	
	public string GetBinPath()
	{
		return "Table/itemStrength.bin";
	}
    public Dictionary<TKey, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }
    public List<uint> forbidDatas
    {
        get
        {
            return m_ForbidDatas;
        }
    }
    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }
	
	/// <summary>
	/// Sums man over levels 0 through level-1 and skips levels with no row. Example: level 3 adds
	/// the rows for 0, 1 and 2; level 0 or below returns 0.
	/// </summary>
	public static int GetItemManTotalUp(int defaultRank, int level)
	{
		int result = 0;
		
		for (int i = 0; i < level; i++) 
		{
			ItemStrengthReader.TInfo strengthInfo = Singleton<ItemStrengthReader>.instance.GetItem(new ItemStrengthReader.TKey(i));
			if(strengthInfo == null)
				continue;
			
			result += strengthInfo.man;
		}
		
		return result;
	}
	
	/// <summary>
	/// Same accumulation over coin, giving the total cost of going from level 0 to the given level.
	/// Missing levels add nothing.
	/// </summary>
	public static int GetItemLevelUpCost(int level)
	{
		int result = 0;
		
		for (int i = 0; i < level; i++) 
		{
			ItemStrengthReader.TInfo strengthInfo = Singleton<ItemStrengthReader>.instance.GetItem(new ItemStrengthReader.TKey(i));
			if(strengthInfo == null)
				continue;
			
			result += strengthInfo.coin;
		}
		
		return result;
	}
	
	public void ReadBinary()
    {        
		m_Datas.Clear();
		
        XmlDataUtility xmlData = new XmlDataUtility();
        System.IO.BinaryReader br = xmlData.BeginReaderBinary(GetBinPath());

		int count = (int)br.ReadInt32();	
        for (int i = 0; i < count; i++)
        {
            TInfo row = new TInfo();
			 ReadItem(br, ref row);
			m_Datas.Add(row.key, row );
        }
		
		// The forbid ids come after the level records and are preceded by their own Int32 count.
		count = (int)br.ReadInt32();
		for (int i = 0; i < count; i++)
        {
            uint id = br.ReadUInt32();
			m_ForbidDatas.Add(id);
        }
		
        //end the reader
        xmlData.End();
    }
	
	public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
		row.key.level = br.ReadInt32();
		row.man = br.ReadInt32();
		row.coin = br.ReadInt32();
    }
	
	public static void WriteBinary(string strRoot, string strFile)
    {        
        XmlDataUtility xmlData = new XmlDataUtility();

        XmlDocument xDoc = xmlData.BeginWriteBinary(strRoot, strFile, true);  
		
		XmlNode root = xDoc.SelectSingleNode("root/RECORDS");
		XmlNodeList children = root.ChildNodes;
		xmlData.bw.Write(children.Count);
        foreach (XmlElement element in children)
        {
            // The order Level, Man, Gcoin must match ReadItem. int.Parse throws if an attribute is
            // missing or not numeric, so the conversion stops.
            xmlData.bw.Write(int.Parse(element.GetAttribute("Level")));
			xmlData.bw.Write(int.Parse(element.GetAttribute("Man")));
			xmlData.bw.Write(int.Parse(element.GetAttribute("Gcoin")));
        }
		
		// A second child list under root supplies the forbid section, written after all level
		// records.
		root = xDoc.SelectSingleNode("root/Forbid");
		children = root.ChildNodes;
		xmlData.bw.Write(children.Count);
		foreach (XmlElement element in children)
        {
			xmlData.bw.Write(uint.Parse(element.GetAttribute("ItemID")));
        }
		
        xmlData.End();
    }
	
}
///////////////////////////////////////////////////////
//////////////////GameTable - script///////////////////
public class ItemStyleReader: Singleton<ItemStyleReader>, TableInterface
{    
	public struct TKey
	{
		public uint id;
		
		public TKey(uint _id)
		{
			id = _id;
		}
	}
	/// <summary>
	/// One style row: three styles and three labels in list order Style1..3 and Label1..3, followed
	/// by rent and price fields.
	/// </summary>
	public class TInfo
	{
		public TKey key;
		public int attent;
		public List<int> styles = new List<int>();		
		public List<int> labels = new List<int>();	
		public int rentOpen;
		public int rentLevel;
		public int rentCount;
		public int rentItem;
		public int gcoin;
		public int score;
		public int money;
	}
	
	Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
	
	public ItemStyleReader()
 	{ 
		ReadBinary();    
		Singleton<ReaderManger>.instance.Register(this);           
 	}
	
	public string GetBinPath()
	{
		return "Table/itemStyle.bin";
	}
    public Dictionary<TKey, TInfo> datas
    {
        get
        {
            return m_Datas;
        }
    }
    public TInfo GetItem(TKey key)
    {
        if (!m_Datas.ContainsKey(key))
        {
            return null;
        }
        return m_Datas[key];
    }
	
	public void ReadBinary()
    {        
		m_Datas.Clear();
		
        XmlDataUtility xmlData = new XmlDataUtility();
        System.IO.BinaryReader br = xmlData.BeginReaderBinary(GetBinPath());

		int count = (int)br.ReadInt32();	
        for (int i = 0; i < count; i++)
        {
            TInfo row = new TInfo();
			 ReadItem(br, ref row);

             // When Util.TryAddValue reports failure for a repeated key, the key is logged and
             // loading continues with the next record, instead of throwing as Add does in the
             // other readers here.
             if (!Util.TryAddValue(m_Datas, row.key, row))
             {
                 sdolib.DebugerLog.LogError("重复的key" + row.key);
             }
        }
		
        //end the reader
        xmlData.End();
    }
	
	/// <summary>
	/// Fixed layout of fifteen 4-byte values: a UInt32 id, then attent, three styles, three labels
	/// and seven rent and price ints, all in WriteBinary order.
	/// </summary>
	public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
		row.key.id = br.ReadUInt32();
		row.attent = br.ReadInt32();
		
		int style = 0;
		
		style = br.ReadInt32();
		row.styles.Add(style);
		style = br.ReadInt32();
		row.styles.Add(style);
		style = br.ReadInt32();
		row.styles.Add(style);
		
		int label = 0;
		
		label = br.ReadInt32();
		row.labels.Add(label);
		label = br.ReadInt32();
		row.labels.Add(label);
		label = br.ReadInt32();
		row.labels.Add(label);
		
		row.rentOpen = br.ReadInt32();
		row.rentLevel = br.ReadInt32();
		row.rentCount = br.ReadInt32();
		row.rentItem = br.ReadInt32();
		row.gcoin = br.ReadInt32();
		row.score = br.ReadInt32();
		row.money = br.ReadInt32();
    }
	
	public static void WriteBinary(string strRoot, string strFile)
    {        
        XmlDataUtility xmlData = new XmlDataUtility();

		XmlDocument xDoc = xmlData.BeginWriteBinary(strRoot, strFile, true);  
		
		XmlNode root = xDoc.SelectSingleNode("root/RECORDS");
		XmlNodeList children = root.ChildNodes;
		xmlData.bw.Write(children.Count);
        foreach (XmlElement element in children)
        {
			uint tmpId = 0;
			// TryParse is used throughout, so a missing or non-numeric attribute is written as 0
			// rather than stopping the conversion.
			uint.TryParse(element.GetAttribute("ItemID"), out tmpId);
			xmlData.bw.Write(tmpId);
			
			int tmpInt = 0;
			
			int.TryParse(element.GetAttribute("Attent"), out tmpInt);
			xmlData.bw.Write(tmpInt);

			tmpInt = 0;
			int.TryParse(element.GetAttribute("Style1"), out tmpInt);
			xmlData.bw.Write(tmpInt);
			
			tmpInt = 0;
			int.TryParse(element.GetAttribute("Style2"), out tmpInt);
			xmlData.bw.Write(tmpInt);
			
			tmpInt = 0;
			int.TryParse(element.GetAttribute("Style3"), out tmpInt);
			xmlData.bw.Write(tmpInt);
			
			tmpInt = 0;
			int.TryParse(element.GetAttribute("Label1"), out tmpInt);
			xmlData.bw.Write(tmpInt);
			
			tmpInt = 0;
			int.TryParse(element.GetAttribute("Label2"), out tmpInt);
			xmlData.bw.Write(tmpInt);
			
			tmpInt = 0;
			int.TryParse(element.GetAttribute("Label3"), out tmpInt);
			xmlData.bw.Write(tmpInt);

			tmpInt = 0;
			// The Rent attribute is the value that ReadItem stores as rentOpen.
			int.TryParse(element.GetAttribute("Rent"), out tmpInt);
			xmlData.bw.Write(tmpInt);

			tmpInt = 0;
			int.TryParse(element.GetAttribute("RentLevel"), out tmpInt);
			xmlData.bw.Write(tmpInt);

			tmpInt = 0;
			int.TryParse(element.GetAttribute("RentCount"), out tmpInt);
			xmlData.bw.Write(tmpInt);

			tmpInt = 0;
			int.TryParse(element.GetAttribute("RentItem"), out tmpInt);
			xmlData.bw.Write(tmpInt);

			tmpInt = 0;
			int.TryParse(element.GetAttribute("GCoin"), out tmpInt);
			xmlData.bw.Write(tmpInt);

			tmpInt = 0;
			int.TryParse(element.GetAttribute("Score"), out tmpInt);
			xmlData.bw.Write(tmpInt);

			tmpInt = 0;
			int.TryParse(element.GetAttribute("Money"), out tmpInt);
			xmlData.bw.Write(tmpInt);
			
        }
		
        xmlData.End();
    }
	
}
///////////////////////////////////////////////////////
