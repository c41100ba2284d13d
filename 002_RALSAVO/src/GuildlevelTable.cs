/*
 * Loads guild level rows from a binary file of an Int32 count followed by four uint fields per
 * row, keyed by level. WriteBinary writes that layout from the RECORDS XML node in the order
 * ReadItem reads it.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using System.IO;


[System.Serializable]
public class GuildlevelTable : Singleton<GuildlevelTable>, TableInterface
{
	private Dictionary<uint, GuildLevelVo> m_Datas = new Dictionary<uint, GuildLevelVo>();
    public GuildlevelTable()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return ("Table/guildLevel.bin");
    }

	public List<GuildLevelVo> datas
	{
		get
		{
			// A new list on every call, so adding or removing entries in it doesn't change the
			// table.
			return m_Datas.Values.ToList();
		}
	}

	public GuildLevelVo GetItem(uint key)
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
			GuildLevelVo row = new GuildLevelVo();
			ReadItem(bR, ref row);
			// A repeated level makes Add throw, so each level must appear once.
			this.m_Datas.Add(row.level, row);
		}

		rUtil.End();
	}

	public static void ReadItem(BinaryReader br, ref GuildLevelVo row)
	{
			row.level = br.ReadUInt32();
			row.MemberContain = br.ReadUInt32();
			row.DayLimit = br.ReadUInt32();
			row.Wealth = br.ReadUInt32();
	}

	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility wUtil = new XmlDataUtility();
		XmlDocument doc = wUtil.BeginWriteBinary(strRoot, strFile, true);

		XmlNode root = doc.SelectSingleNode("RECORDS");
		XmlNodeList nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		foreach (XmlElement xe in nlList)
		{
			// Order must match ReadItem: Level, MemberContain, DayLimit, Wealth.
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Level")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("MemberContain")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("DayLimit")));
			wUtil.bw.Write(UInt32.Parse(xe.GetAttribute("Wealth")));
		}

		wUtil.End();
	}
}
