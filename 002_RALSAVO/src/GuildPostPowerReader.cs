/*
 * Loads the guild post permission table from a binary file that holds an Int32 row count and then,
 * for each row, a uint mask, a title and a description. The constructor calls ReadBinary, which
 * calls ReadItem once per row and fills a dictionary keyed by the mask. WriteBinary writes the
 * same layout from the powers XML node, so its field order and ReadItem's must change together.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using System.IO;

// 职位权限表
public class GuildPostPowerReader : Singleton<GuildPostPowerReader>, TableInterface
{
	/// <summary>
	/// Wraps the mask so it can serve as a dictionary key; a struct with one uint field compares by
	/// value, so two TKey built from the same mask find the same row.
	/// </summary>
	public struct TKey
	{
		public uint maskId;			// 遮罩位；二进制表达的遮罩，然后转为十六进制数据

		public TKey(uint _id)
		{
			maskId = _id;
		}
	}

	// 单条数据
	public class TInfo
	{
		public TKey key;
		public string title;		// 权限标题
		public string desc;			// 权限描述
	}

	private Dictionary<TKey, TInfo> m_Datas = new Dictionary<TKey, TInfo>();
	public Dictionary<TKey, TInfo> datas
	{
		get
		{
            return m_Datas;
        }
	}

	public GuildPostPowerReader()
    {
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return ("Table/guild_post_power.bin");
    }

	public TInfo GetItem(TKey key)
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

			// Add throws on a second row with the same mask, so masks must be unique in the source
			// XML.
			this.m_Datas.Add(row.key, row);
		}

		rUtil.End();
	}
    
	public static void ReadItem(BinaryReader br, ref TInfo row)
	{
		row.key.maskId = br.ReadUInt32();
		row.title = br.ReadString();
		row.desc = br.ReadString();
	}

	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility wUtil = new XmlDataUtility();
		XmlDocument doc = wUtil.BeginWriteBinary(strRoot, strFile, true);

		XmlNode root = doc.SelectSingleNode("powers");
		XmlNodeList nlList = root.ChildNodes;
		wUtil.bw.Write((Int32)nlList.Count);
		foreach (XmlElement xe in nlList)
		{
			// maskId is parsed as hexadecimal, so "1F" becomes 31; title and desc are localization
			// keys, and the looked-up text is what gets stored.
			wUtil.bw.Write(System.Convert.ToUInt32(xe.GetAttribute("maskId"), 16));
			string title = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("title"));
			wUtil.bw.Write(title);
			string desc = Singleton<LocalizationReader>.instance.GetItem(xe.GetAttribute("desc"));
			wUtil.bw.Write(desc);
		}

		wUtil.End();
	}
}
