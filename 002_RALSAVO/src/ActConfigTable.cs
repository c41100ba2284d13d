/*
 * Converts between the RALSAVO item type and a Lua-visible ItemBase, and loads activity
 * configuration rows (ActVo) from a binary table. ActConfigTable reads every row on construction,
 * keeps them both in an ID-keyed dictionary and in a list in file order, and answers lookups by ID
 * or by big type and type. WriteBinary turns an XML export into that binary, converting dates to
 * seconds since a 1970 epoch and localizing text, in exactly the order ReadItem consumes it. Prize
 * strings are stored raw and split into item lists only at load time.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using System.Xml;
using SLua;
using sdolib;

/// <summary>
/// Lua-visible copy of RALSAVO.ItemBase. Each helper copies only the item id and quantity.
/// </summary>
[CustomLuaClass]
public class ItemBase
{
    public int nItemID;
    public UInt32 nQuantity;
    public ItemBase() { }

    /// <summary>
    /// Copies id and quantity into an existing Lua-side object supplied by the caller instead of
    /// allocating one.
    /// </summary>
    public static void ParseItemBase(RALSAVO.ItemBase itemBase, ref ItemBase data)
    {
        data.nItemID = itemBase.nItemID;
        data.nQuantity = itemBase.nQuantity;
    }

    public static ItemBase ParseItemBase(RALSAVO.ItemBase itemBase)
    {
        ItemBase temp = new ItemBase();

        temp.nItemID = itemBase.nItemID;
        temp.nQuantity = itemBase.nQuantity;

        return temp;
    }

    /// <summary>
    /// Builds a new list with one fresh Lua-side copy per source entry, keeping the source order.
    /// </summary>
    public static List<ItemBase> ParseItemList(List<RALSAVO.ItemBase> baseListe)
    {
        List<ItemBase> temp = new List<ItemBase>();

        int Count = baseListe.Count;
        for (int i = 0; i < Count; ++i)
        {
            ItemBase tempBase = new ItemBase();
            ParseItemBase(baseListe[i], ref tempBase);
            temp.Add(tempBase);
        }

        return temp;
    }

    /// <summary>
    /// Reverse direction: creates new RALSAVO items from the Lua-side list, one per entry, in
    /// order.
    /// </summary>
    public static List<RALSAVO.ItemBase> ParseItemList2RALSAVO(List<ItemBase> baseListe)
    {
        List<RALSAVO.ItemBase> temp = new List<RALSAVO.ItemBase>();

        int Count = baseListe.Count;
        for (int i = 0; i < Count; ++i)
        {
            RALSAVO.ItemBase tempBase = new RALSAVO.ItemBase();
            ParseItemBase2RALSAVO(baseListe[i], ref tempBase);
            temp.Add(tempBase);
        }

        return temp;
    }

    public static RALSAVO.ItemBase ParseItemBase2RALSAVO(ItemBase itemBase)
    {
        RALSAVO.ItemBase temp = new RALSAVO.ItemBase();

        temp.nItemID = itemBase.nItemID;
        temp.nQuantity = itemBase.nQuantity;

        return temp;
    }

    /// <summary>
    /// Fills a caller-supplied RALSAVO item rather than allocating a new one.
    /// </summary>
    public static void ParseItemBase2RALSAVO(ItemBase itemBase, ref RALSAVO.ItemBase data)
    {
        data.nItemID = itemBase.nItemID;
        data.nQuantity = itemBase.nQuantity;
    }

};

//活动ID表
public class ActConfigTable : Singleton<ActConfigTable>, TableInterface
{
    /// <summary>
    /// Rows by ID, used by GetItem.
    /// </summary>
    Dictionary<UInt32, ActVo> m_Datas = new Dictionary<UInt32, ActVo>();
    
    /// <summary>
    /// Every row in file order, duplicate IDs included; GetItemList scans this list rather than the
    /// dictionary.
    /// </summary>
    List<ActVo> m_DataLists = new List<ActVo>();

	public ActConfigTable()
	{
        ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
	}

	public string GetBinPath()
	{
        return "Table/ActConfig.bin";
	}

    public ActVo GetItem(UInt32 id)
	{
		if (!m_Datas.ContainsKey(id))
			return null;
		return m_Datas[id];
	}

    /// <summary>
    /// Linear scan over all rows; returns a new list in file order, empty when no row matches both
    /// BigType and Type.
    /// </summary>
    public List<ActVo> GetItemList(UInt32 bigType,UInt32 type)
    {
        List<ActVo> temp = new List<ActVo>();

        foreach (var item in m_DataLists)
        {
            if (item.BigType == bigType && item.Type == type)
                temp.Add(item);
        }

        return temp;
    }

    //开始读取数据
	public void ReadBinary()
	{
        // Both collections are cleared first so a repeated call replaces the data instead of
        // appending to it.
        m_Datas.Clear();
        m_DataLists.Clear();
		XmlDataUtility db = new XmlDataUtility();
		BinaryReader br = db.BeginReaderBinary(GetBinPath());
		int nCount = br.ReadInt32();
		for (int i = 0; i < nCount; i++)
		{
            ActVo t = new ActVo();
            ReadItem(br, ref t);
			// A duplicate ID is only logged; the row is still appended to m_DataLists below.
			if (m_Datas.ContainsKey(t.ID))
			{
				Debug.LogError("活动ID  KEY 重复请检查配表" + t.ID);
			}
			Util.TryAddValue(m_Datas, t.ID, t);
            m_DataLists.Add(t);
		}
		db.End();
	}

    /// <summary>
    /// Returns the prize entries from index num onward; with "1-2|3-4|5-6" and num 2 only item 5 ×
    /// 6 is returned. When num is 0 every entry is skipped and the list is empty. Each kept entry
    /// is split on '-' into id and quantity.
    /// </summary>
    static List<ItemBase> GetUseItemListTry(string val,UInt32 num = 0)
    {
        List<ItemBase> temp = new List<ItemBase>();
        string[] array = val.Split('|');
        for (int i = 0; i < array.Length; i++)
        {
            if (i < num||num == 0)
            {
                continue;
            }
            string temp2 = array[i];
            string[] temparr = temp2.Split('-');
            ItemBase itemBase = new ItemBase();
            itemBase.nItemID = Convert.ToInt32(temparr[0]);
            itemBase.nQuantity = Convert.ToUInt32(temparr[1]);

            temp.Add(itemBase);
        }
        return temp;
    }

    /// <summary>
    /// Returns the first num entries of an "id-qty|id-qty" string, or all of them when num is 0;
    /// with "1-2|3-4|5-6" and num 2 it yields 1 × 2 and 3 × 4. An entry without '-' logs the whole
    /// string and stops, keeping what was already parsed, so an empty string gives an empty list.
    /// </summary>
    static List<ItemBase> GetItemListTry(string val,UInt32 num)
    {
        List<ItemBase> temp = new List<ItemBase>();
        string[] array = val.Split('|');
        for (int i = 0; i < array.Length; i++)
        {
            if (i >= num&&num !=0)
            {
                continue;
            }
            string temp2 = array[i];
            string[] temparr = temp2.Split('-');
            if (temparr.Length < 2)
            {
                DebugerLog.LogError(val);
                break;
            }
            ItemBase itemBase = new ItemBase();
            itemBase.nItemID = Convert.ToInt32(temparr[0]);
            itemBase.nQuantity = Convert.ToUInt32(temparr[1]);

            temp.Add(itemBase);
        }
        return temp;
    }


    /// <summary>
    /// Field order must match WriteBinary; TypePage is written from the CfgType attribute and
    /// ActBatch from Leibie.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref ActVo row)
	{	
		row.TypePage = br.ReadUInt32();
		row.iconName = br.ReadString();
		row.BigType = br.ReadUInt32();
		row.BigTypeDesc = br.ReadString();
		row.ActBatch = br.ReadUInt32();
		row.EndTime = br.ReadUInt32();
		row.ID = br.ReadUInt32();
		row.Open = br.ReadUInt32();
		row.OptionDesc = br.ReadString();
		row.Option_1 = br.ReadUInt32();
		row.Option_2 = br.ReadUInt32();
		row.Option_3 = br.ReadUInt32();
		row.Option_4 = br.ReadUInt32();
		row.Option_5 = br.ReadUInt32();
		row.Option_6 = br.ReadUInt32();
		row.Option_7 = br.ReadUInt32();
		row.Option_8 = br.ReadUInt32();
		row.PreTime = br.ReadUInt32();
        // One prize string feeds two lists split at index Option_6: entries before it become
        // PrizeList, the rest UsePrizeList. With "10-1|11-1|12-3" and Option_6 = 1, PrizeList
        // holds item 10 and UsePrizeList items 11 and 12.
        string s = br.ReadString();     
        row.PrizeList = GetItemListTry(s, row.Option_6);
        row.UsePrizeList = GetUseItemListTry(s, row.Option_6);
		row.PrizeTime = br.ReadUInt32();
		row.ProgressType = br.ReadUInt32();
		row.StartTime = br.ReadUInt32();
		row.StdValue_1 = br.ReadUInt32();
		row.StdValue_2 = br.ReadUInt32();
		row.StdValue_3 = br.ReadUInt32();
		row.SubType = br.ReadUInt32();
		row.SubTypeDesc = br.ReadString();
		row.Type = br.ReadUInt32();
		row.TypeDesc = br.ReadString();
        row.Mainttl = br.ReadString();
        row.Subttl = br.ReadString();
        row.Title = br.ReadString();
        row.Mode = br.ReadUInt32();
        row.ExtraStartTime = br.ReadUInt32();
        row.ExtraEndTime = br.ReadUInt32();
        // ExtraPrize string; num 0 keeps every entry.
        string b = br.ReadString();
        row.TimePrizeList = GetItemListTry(b, 0);
	}


    /// <summary>
    /// Reads each child of root/cfg and writes the row count first for ReadBinary. Numeric
    /// attributes use UInt32.Parse, which throws when a value is missing, non-numeric or negative.
    /// </summary>
    public static void WriteBinary(string strRoot, string strFile)
    {

        XmlDataUtility db = new XmlDataUtility();
        XmlDocument doc =db.BeginWriteBinary(strRoot, strFile, true);
        XmlNode root = doc.SelectSingleNode("root/cfg");
        XmlNodeList records = root.ChildNodes;
        // Epoch 1970-01-01 passed through TimeZone.ToLocalTime; each date below is stored as the
        // seconds elapsed from it, rounded by Convert.ToUInt32, which throws OverflowException for
        // dates before the epoch.
        DateTime time = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        db.bw.Write(records.Count);
        foreach(XmlElement record in records)
        {
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("CfgType"));
                db.bw.Write(temp);
            }
            {
                string temp = record.GetAttribute("Icon");
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("BigType"));
                db.bw.Write(temp);
            }
            {
                string temp = record.GetAttribute("BigTypeDesc");
                // Text fields are stored as the localized text from LocalizationActivityReader,
                // not as keys.
                temp = Singleton<LocalizationActivityReader>.instance.GetItem(temp);
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Leibie"));
                db.bw.Write(temp);
            }
            {
                string temp = record.GetAttribute("EndTime");
                // EndTime is required; DateTime.Parse throws on an empty or unreadable value.
                DateTime ret = DateTime.Parse(temp);
                UInt32 temp1 = Convert.ToUInt32((ret - time).TotalSeconds);
                db.bw.Write(temp1);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("ID"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Open"));
                db.bw.Write(temp);
            }
            {
                string temp = record.GetAttribute("OptionDesc");
                temp = Singleton<LocalizationActivityReader>.instance.GetItem(temp);
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Option_1"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Option_2"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Option_3"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Option_4"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Option_5"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Option_6"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Option_7"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Option_8"));
                db.bw.Write(temp);
            }
           
            {
                // PreTime is optional: an empty or unparsable value is stored as 0.
                string temp = record.GetAttribute("PreTime");
                DateTime ret;
                if (DateTime.TryParse(temp, out ret))
                {
                    UInt32 temp1 = Convert.ToUInt32((ret - time).TotalSeconds);
                    db.bw.Write(temp1);
                }
                else 
                {
                    // The int literal 0 writes four bytes, the same width ReadUInt32 consumes, so
                    // later fields stay aligned.
                    db.bw.Write(0);
                }
                
            }
            {
                // Written raw; ReadItem splits it into PrizeList and UsePrizeList.
                string temp = record.GetAttribute("PrizeList");
                db.bw.Write(temp);
            }

            {
                // PrizeTime is required like EndTime and throws when it cannot be parsed.
                string temp = record.GetAttribute("PrizeTime");
                DateTime ret = DateTime.Parse(temp);
                UInt32 temp1 = Convert.ToUInt32((ret - time).TotalSeconds);
                db.bw.Write(temp1);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("ProgressType"));
                db.bw.Write(temp);
            }
            {
                // StartTime is required as well.
                string temp = record.GetAttribute("StartTime");
                DateTime ret = DateTime.Parse(temp);
                UInt32 temp1 = Convert.ToUInt32((ret - time).TotalSeconds);
                db.bw.Write(temp1);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("StdValue_1"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("StdValue_2"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("StdValue_3"));
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("SubType"));
                db.bw.Write(temp);
            }
            {
                string temp = record.GetAttribute("SubTypeDesc");
                temp = Singleton<LocalizationActivityReader>.instance.GetItem(temp);
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Type"));
                db.bw.Write(temp);
            }
            {
                string temp = record.GetAttribute("TypeDesc");
                temp = Singleton<LocalizationActivityReader>.instance.GetItem(temp);
                db.bw.Write(temp);
            }
            {
                // MainTitle and SubTitle are read back into Mainttl and Subttl.
                string temp = record.GetAttribute("MainTitle");
                temp = Singleton<LocalizationActivityReader>.instance.GetItem(temp);
                db.bw.Write(temp);
            }

            {
                string temp = record.GetAttribute("SubTitle");
                temp = Singleton<LocalizationActivityReader>.instance.GetItem(temp);
                db.bw.Write(temp);
            }
            
            {
                string temp = record.GetAttribute("Title");
                temp = Singleton<LocalizationActivityReader>.instance.GetItem(temp);
                db.bw.Write(temp);
            }
            {
                UInt32 temp = UInt32.Parse(record.GetAttribute("Mode"));
                db.bw.Write(temp);
            }

            {
                string temp = record.GetAttribute("ExtraStartTime");
                // Only an empty attribute maps to 0; non-empty text that does not parse as a date
                // throws.
                if (temp != string.Empty)
                {
                    DateTime ret = DateTime.Parse(temp);
                    UInt32 temp1 = Convert.ToUInt32((ret - time).TotalSeconds);
                    db.bw.Write(temp1);
                }
                else
                {
                    db.bw.Write(0);
                }
            }

            {
                // Same rule as ExtraStartTime: empty gives 0, anything else must parse.
                string temp = record.GetAttribute("ExtraEndTime");
                if (temp != string.Empty)
                {
                    DateTime ret = DateTime.Parse(temp);
                    UInt32 temp1 = Convert.ToUInt32((ret - time).TotalSeconds);
                    db.bw.Write(temp1);
                }
                else
                {
                    db.bw.Write(0);
                }
            }

            {
                // Raw string, read back and parsed into TimePrizeList.
                string temp = record.GetAttribute("ExtraPrize");
                db.bw.Write(temp);
            }
        }
        
       
        db.End();
    }

}
