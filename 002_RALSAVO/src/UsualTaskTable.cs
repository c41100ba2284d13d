/*
 * Loads four kinds of recurring tasks (guild dance, guild donate, guild worship and common dance)
 * from one binary file into lists grouped by RALSAVO.UsualActType, and writes that file from four
 * XML sections. The binary stores the sections back to back, each as an Int32 count followed by
 * rows. ReadBinary must therefore read them in the order WriteBinary writes them, and each
 * per-section reader must match its writer's field order. Prize text is stored as a string and
 * parsed into ItemBase lists only when read. Lookups scan one type's list for a task ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

public class UsualTaskTable : Singleton<UsualTaskTable>, TableInterface 
{

	// Fields
	private Dictionary<RALSAVO.UsualActType, List<UsualTaskVo>> m_UsualTaskVo;

	// Methods
	public UsualTaskTable()
    {
		// Created before ReadBinary runs, because the read fills it.
		this.m_UsualTaskVo =  new Dictionary<RALSAVO.UsualActType, List<UsualTaskVo>>();
		this.ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
	}

	public string GetBinPath()
    {
		return "Table/usualTask.bin";
	}

	/// <summary>
	/// Returns the first row of the given type whose ID matches, or null when the type has no rows
	/// or no ID matches. The search is linear in the number of rows of that type.
	/// </summary>
	public UsualTaskVo GetUsualTaskVoForTypeID(RALSAVO.UsualActType type, uint ID)
    {
		if(this.m_UsualTaskVo.ContainsKey(type))
        {
			List<UsualTaskVo>.Enumerator enumerator = this.m_UsualTaskVo[type].GetEnumerator();

			while(enumerator.MoveNext())
            {
				UsualTaskVo local = enumerator.Current;
                if(local.ID != ID)
                {
                    continue;
                }
                return local;
			}
		}

		return null;
	}

	public void ReadBinary()
	{
		XmlDataUtility xmlDataUtility = new XmlDataUtility();
		BinaryReader binaryReader = xmlDataUtility.BeginReaderBinary(this.GetBinPath());
		// This is the count of the guild dance section. Each later section starts with its own
		// count.
		int length = binaryReader.ReadInt32();

		/*
         * 读取公会跳舞表
         */
		int i = 0;
		while(i < length) {
			UsualTaskVo local = new UsualTaskVo();
			UsualTaskTable.ReadguildDance(binaryReader, ref local);
			// The first row of a type creates its list through Util.TryAddValue, and later rows
			// append to that list.
			if (this.m_UsualTaskVo.ContainsKey(RALSAVO.UsualActType.enmUsualActType_GuildDance)) {
				this.m_UsualTaskVo[RALSAVO.UsualActType.enmUsualActType_GuildDance].Add(local);
			} else {
				List<UsualTaskVo> list = new List<UsualTaskVo>{
					local
				};
				Util.TryAddValue<RALSAVO.UsualActType, List<UsualTaskVo>>(this.m_UsualTaskVo, RALSAVO.UsualActType.enmUsualActType_GuildDance, list);
			}
			i++;
		}
			
		/*
         * 读取公会捐赠表
         */
		length = binaryReader.ReadInt32();
		int j = 0;
		while (j < length) {
			UsualTaskVo local1 = new UsualTaskVo();
			UsualTaskTable.ReadguildDonate(binaryReader, ref local1);
			if (this.m_UsualTaskVo.ContainsKey(RALSAVO.UsualActType.enmUsualActType_GuildDonate)) {
				this.m_UsualTaskVo[RALSAVO.UsualActType.enmUsualActType_GuildDonate].Add(local1);
			} else {
				List<UsualTaskVo> list1 = new List<UsualTaskVo>{
					local1
				};
				Util.TryAddValue<RALSAVO.UsualActType, List<UsualTaskVo>>(this.m_UsualTaskVo, RALSAVO.UsualActType.enmUsualActType_GuildDonate, list1);
			}
			j++;
		}

		/*
         * 读取公会膜拜表
         */
		length = binaryReader.ReadInt32();
		int k = 0;
		while (k < length) {
			UsualTaskVo local2 = new UsualTaskVo();
			UsualTaskTable.ReadguildWorship(binaryReader, ref local2);
			if (this.m_UsualTaskVo.ContainsKey(RALSAVO.UsualActType.enmUsualActType_GuildWorship)) {
				this.m_UsualTaskVo[RALSAVO.UsualActType.enmUsualActType_GuildWorship].Add(local2);
			} else {
				List<UsualTaskVo> list2 = new List<UsualTaskVo>{
					local2
				};
				Util.TryAddValue<RALSAVO.UsualActType, List<UsualTaskVo>>(this.m_UsualTaskVo, RALSAVO.UsualActType.enmUsualActType_GuildWorship, list2);
			}
			k++;
		}

		/*
         * 读取平常跳舞表
         */
		length = binaryReader.ReadInt32();
		int l = 0;
		while (l < length) {
			UsualTaskVo local3 = new UsualTaskVo();
			UsualTaskTable.ReadcommonDance(binaryReader, ref local3);
			if (this.m_UsualTaskVo.ContainsKey(RALSAVO.UsualActType.enmUsualActType_CommonDacne)) {
				this.m_UsualTaskVo[RALSAVO.UsualActType.enmUsualActType_CommonDacne].Add(local3);
			} else {
				List<UsualTaskVo> list3 = new List<UsualTaskVo>{
					local3
				};
				Util.TryAddValue<RALSAVO.UsualActType, List<UsualTaskVo>>(this.m_UsualTaskVo, RALSAVO.UsualActType.enmUsualActType_CommonDacne, list3);
			}
			l++;
		}
		xmlDataUtility.End();
	}

	/// <summary>
	/// A guild dance row holds a UInt32 ID, the prize string, a description, a UInt32 people count,
	/// a UInt32 dance score and an icon.
	/// </summary>
	public static void ReadguildDance(BinaryReader br, ref UsualTaskVo row) {
		row.ID = br.ReadUInt32();
		string prize = br.ReadString();
		row.PrizeList = UsualTaskTable.GetItemListTry(prize, 0u);
		row.desc = br.ReadString();

		row.PeopleCount = br.ReadUInt32();
		row.DanceScore = br.ReadUInt32();

		row.Icon = br.ReadString();
	}

	/// <summary>
	/// Donate and worship rows share one layout. They differ only in which count field the second
	/// UInt32 fills.
	/// </summary>
	public static void ReadguildDonate(BinaryReader br, ref UsualTaskVo row) {
		row.ID = br.ReadUInt32();
		row.DonateTimes = br.ReadUInt32();
		string prize = br.ReadString();
		row.PrizeList = UsualTaskTable.GetItemListTry(prize, 0u);
		row.desc = br.ReadString();
		row.Icon = br.ReadString();
	}


	public static void ReadguildWorship(BinaryReader br, ref UsualTaskVo row) {
		row.ID = br.ReadUInt32();
		row.WorshipTimes = br.ReadUInt32();
		string prize = br.ReadString();
		row.PrizeList = UsualTaskTable.GetItemListTry(prize, 0u);
		row.desc = br.ReadString();
		row.Icon = br.ReadString();
	}

	/// <summary>
	/// Same layout as guild dance, without the dance score.
	/// </summary>
	public static void ReadcommonDance(BinaryReader br, ref UsualTaskVo row) {
		row.ID = br.ReadUInt32();
		string prize = br.ReadString();
		row.PrizeList = UsualTaskTable.GetItemListTry(prize, 0u);
		row.desc = br.ReadString();
		row.PeopleCount = br.ReadUInt32();
		row.Icon = br.ReadString();
	}

	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility xmlDataUtility = new XmlDataUtility();
		// Each of the four sections below must exist under root, because SelectSingleNode returns
		// null for a missing path and ChildNodes is then read from that result.
		XmlDocument xmlDocument = xmlDataUtility.BeginWriteBinary(strRoot, strFile, true);

		/*
         * 写公会跳舞表
         */
        XmlNode selectSingleNode = xmlDocument.SelectSingleNode("root/guildDance");
		XmlNodeList childNodes = selectSingleNode.ChildNodes;
		xmlDataUtility.bw.Write(childNodes.Count);
		// The field order here is the contract that ReadguildDance depends on.
		foreach(XmlElement xmlElement in childNodes) {
			xmlDataUtility.bw.Write(uint.Parse(xmlElement.GetAttribute("ID")));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Prize"));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Desc"));
			xmlDataUtility.bw.Write(uint.Parse(xmlElement.GetAttribute("PeopleCount")));
			xmlDataUtility.bw.Write(uint.Parse(xmlElement.GetAttribute("DanceScore")));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Icon"));
		}

		/*
         * 写公会捐赠表
         */
		selectSingleNode = xmlDocument.SelectSingleNode("root/guildDonate");
		childNodes = selectSingleNode.ChildNodes;
		xmlDataUtility.bw.Write(childNodes.Count);
		foreach(XmlElement xmlElement in childNodes) {
			xmlDataUtility.bw.Write(uint.Parse(xmlElement.GetAttribute("ID")));
			xmlDataUtility.bw.Write(uint.Parse(xmlElement.GetAttribute("DonateTimes")));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Prize"));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Desc"));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Icon"));
		}

		/*
         * 写公会膜拜表
         */
		selectSingleNode = xmlDocument.SelectSingleNode("root/guildWorship");
		childNodes = selectSingleNode.ChildNodes;
		xmlDataUtility.bw.Write(childNodes.Count);
		foreach(XmlElement xmlElement in childNodes) {
			xmlDataUtility.bw.Write(uint.Parse(xmlElement.GetAttribute("ID")));
			xmlDataUtility.bw.Write(uint.Parse(xmlElement.GetAttribute("WorshipTimes")));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Prize"));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Desc"));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Icon"));
		}
			
		/*
         * 写平常跳舞表
         */
		selectSingleNode = xmlDocument.SelectSingleNode("root/commonDance");
		childNodes = selectSingleNode.ChildNodes;
		xmlDataUtility.bw.Write(childNodes.Count);
		foreach(XmlElement xmlElement in childNodes) {
			xmlDataUtility.bw.Write(uint.Parse(xmlElement.GetAttribute("ID")));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Prize"));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Desc"));
			xmlDataUtility.bw.Write(uint.Parse(xmlElement.GetAttribute("PeopleCount")));
			xmlDataUtility.bw.Write(xmlElement.GetAttribute("Icon"));
		}
		xmlDataUtility.End();
	}

	/// <summary>
	/// Parses "id-quantity" pairs separated by '|' into ItemBase entries. num limits how many
	/// entries are taken, and 0 means no limit. For example, "1001-2|1002-5" gives two items,
	/// (1001, 2) and (1002, 5).
	/// </summary>
	private static List<ItemBase> GetItemListTry(string val, uint num = 0u)
	{
		List<ItemBase> list = new List<ItemBase>();
		string[] array = val.Split(new char[]{
			'|'
		});
		for(int i = 0; i < array.Length; i++) {
			// With num 0 every entry is considered. With num 2 only indexes 0 and 1 are
			// considered, and the loop stops at index 2.
			if (i < (long)((ulong)num) || num == 0u) {
				string entry = array[i];
				string[] parts = entry.Split(new char[]{
					'-'
				});
				// Parsing stops at the first entry without a '-'. An empty prize string therefore
				// yields an empty list, and entries after a malformed one are dropped.
				if (parts.Length < 2) {
					break;
				}
				ItemBase itemBase = new ItemBase();
				// Convert throws if either part is not numeric.
				itemBase.nItemID = Convert.ToInt32(parts[0]);
				itemBase.nQuantity = Convert.ToUInt32(parts[1]);
				list.Add(itemBase);
			} else {
				break;
			}
		}
		return list;
	}
}
