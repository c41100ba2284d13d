/*
 * Loads the equipment upgrade cost table from a binary file of an Int32 count and three Int32
 * values per row (item ID, cost item ID, cost count), keyed by item ID. WriteBinary writes that
 * layout from XML and splits each Cost attribute into the two cost fields.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using System.IO;

/// <summary>
/// 装备升级表
/// </summary>
public class ItemAdvanceReader : Singleton<ItemAdvanceReader>, TableInterface
{
	// 单条数据
	public class TInfo
	{
		public int key;
		public int costItemId;	//升级消耗的物品ID
		public int costCount;	//升级消耗的物品
	}

	static public int s_MaxRank = 9;	//满级档次

	private Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();
	public Dictionary<int, TInfo> datas
	{
		get
		{
            return m_Datas;
        }
	}

	public ItemAdvanceReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return ("Table/itemAdvance.bin");
    }

	public TInfo GetItem(int key)
	{
		if (!this.m_Datas.ContainsKey(key))
		{
			return null;
		}
        return m_Datas[key];
    }

	public void ReadBinary()
	{
		this.m_Datas.Clear();

		XmlDataUtility rUtil = new XmlDataUtility();
		BinaryReader bR = rUtil.BeginReaderBinary(GetBinPath());
		Int32 nlen = bR.ReadInt32();
		for (Int32 i = 0; i < nlen; ++i)
		{
			TInfo row = new TInfo();
			ReadItem(bR, ref row);
			// Add throws on a duplicate item ID.
			this.m_Datas.Add(row.key, row);
		}

		rUtil.End();
	}
    
	public static void ReadItem(BinaryReader br, ref TInfo row)
	{
		row.key = br.ReadInt32();	//物品ID
		row.costItemId = br.ReadInt32();
		row.costCount = br.ReadInt32();
	}
	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility wUtil = new XmlDataUtility();
		XmlDocument doc = wUtil.BeginWriteBinary(strRoot, strFile, true);

		XmlNode root = doc.SelectSingleNode("root/RECORDS");
		XmlNodeList nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		foreach (XmlElement xe in nlList)
		{
			wUtil.bw.Write(int.Parse(xe.GetAttribute("ItemID")));

			string strCost = xe.GetAttribute("Cost");
			// Cost has the form id-count, so "1001-5" writes 1001 and then 5, and any parts after
			// the second are ignored. Without a '-' (an empty attribute included), 0 and 0 are
			// written, so every row keeps three Int32 fields.
			string[] idsplit = strCost.Split('-');
			if (idsplit.Length < 2)
			{
				wUtil.bw.Write((Int32)0);
				wUtil.bw.Write((Int32)0);
			}
			else
			{
				wUtil.bw.Write(int.Parse(idsplit[0]));
				wUtil.bw.Write(int.Parse(idsplit[1]));
			}
		}
		wUtil.End();
	}
}
