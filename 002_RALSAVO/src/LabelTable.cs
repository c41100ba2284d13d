/*
 * Loads label definitions and label text entries from Table/labelTable.bin. Labels are indexed by
 * id and grouped by minType. Text entries are grouped by type so that getRandomInfoByType can pick
 * one of them. The binary holds two sections, each preceded by its Int32 count. WriteBinary
 * produces them in the same order from the XML nodes under /root/labels and /root/labelInfos,
 * localizing names and texts on the way.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System;

public class LabelTable  : Singleton<LabelTable>,TableInterface
{
	private Dictionary<int, TInfo> m_Datas = new Dictionary<int, TInfo>();
	/// <summary>
	/// Maps each minType to a map of that type's labels, keyed by label id.
	/// </summary>
	private Dictionary<int, Dictionary<int, TInfo>> type_Datas = new Dictionary<int, Dictionary<int, TInfo>>();
	/// <summary>
	/// Text entries by type, kept in file order.
	/// </summary>
	private Dictionary<int, List<TContentInfo>> infoDic = new Dictionary<int, List<TContentInfo>>();
	public LabelTable()
	{
		ReadBinary();
		Singleton<ReaderManger>.instance.Register(this);
	}

	public string GetBinPath()
	{
		return "Table/labelTable.bin";
	}

	public Dictionary<int, TInfo> datas
	{
		get { return m_Datas; }
	}

	/// <summary>
	/// Returns null when no label has that minType.
	/// </summary>
	public Dictionary<int, TInfo> getInfoByMinType(int minType){
		Dictionary<int, TInfo> minTypeDic = null;
		type_Datas.TryGetValue (minType, out minTypeDic);
		return minTypeDic;
	}

	public TInfo getDataById(uint _id){
		TInfo info = null;
		m_Datas.TryGetValue ((int)_id, out info);
		return info;
	}

	public LabelTable.TContentInfo getRandomInfoByType(int type){
		List<LabelTable.TContentInfo> infos = null;
		LabelTable.TContentInfo randInfo = null;
		infoDic.TryGetValue (type, out infos);
		if (infos != null && infos.Count > 0) {
			// A new Random is built on each call. Next(0, Count) gives an index from 0 to Count -
			// 1, so with three entries it returns entry 0, 1 or 2.
			System.Random ran = new System.Random ();
			int RandKey = ran.Next (0, infos.Count);
			randInfo = infos [RandKey];
		}
		return randInfo;
	}
		

	/// <summary>
	/// m_Datas, type_Datas and infoDic are all cleared first, so the table can be read again.
	/// </summary>
	public void ReadBinary()
	{
		m_Datas.Clear();
		type_Datas.Clear();
		infoDic.Clear();

		XmlDataUtility assetFile = new XmlDataUtility();
		System.IO.BinaryReader br = assetFile.BeginReaderBinary(GetBinPath());
		int count = br.ReadInt32();
		for (int i = 0; i < count; ++i)
		{
			TInfo row = new TInfo();
			ReadToken(br, ref row);
			// Dictionary.Add throws on a repeated id, so label ids must be unique in the file. The
			// same holds within each minType below.
			m_Datas.Add(row.id, row);
			Dictionary<int, TInfo> minTypeDic = null;
			if (!type_Datas.TryGetValue (row.minType, out minTypeDic)) {
				minTypeDic = new Dictionary<int, TInfo> ();
				type_Datas.Add (row.minType, minTypeDic);
			}
			minTypeDic.Add(row.id, row);
		}

		// The text section starts right after the last label row, so the label section must be
		// read completely first.
		int infoCount = br.ReadInt32();
		for (int i = 0; i < infoCount; ++i)
		{
			TContentInfo row = new TContentInfo();
			ReadTokenInfo(br, ref row);
			List<TContentInfo> conInfos = null;
			if (!infoDic.TryGetValue (row.type, out conInfos)) {
				conInfos = new List<TContentInfo> ();
				infoDic.Add (row.type, conInfos);
			}
			conInfos.Add (row);
		}
			

		assetFile.End();
	}

	/// <summary>
	/// Field order must match the first loop of WriteBinary: id, minType, sex, name.
	/// </summary>
	public static void ReadToken(System.IO.BinaryReader br, ref TInfo row)
	{
		row.id = br.ReadInt32();
		row.minType = br.ReadInt32();
		row.sex = br.ReadInt32();
		row.name = br.ReadString();
	}

	public static void ReadTokenInfo(System.IO.BinaryReader br, ref TContentInfo row)
	{
		row.id = br.ReadInt32();
		row.type = br.ReadInt32();
		row.info = br.ReadString();

	}

	// 以二进制格式写表
	public static void WriteBinary(string strRoot, string strFile)
	{
		XmlDataUtility assetFile = new XmlDataUtility();
		XmlDocument doc = assetFile.BeginWriteBinary(strRoot, strFile, true);

		XmlNode root = doc.SelectSingleNode("/root/labels");
		XmlNodeList childNodes = root.ChildNodes;

		assetFile.bw.Write(childNodes.Count);
		foreach (XmlElement node in childNodes)
		{
			int id = int.Parse(node.GetAttribute("id")); 
			assetFile.bw.Write(id);  // 写id

			int lastType = int.Parse(node.GetAttribute("minType"));
			assetFile.bw.Write(lastType);

			int sex = int.Parse(node.GetAttribute("sex"));
			assetFile.bw.Write(sex);

			string name = node.GetAttribute("name");
			// Uses the general localization table, which returns the text unchanged when it has no
			// entry for it.
			name = Singleton<LocalizationReader>.instance.GetItem(name);
			assetFile.bw.Write(name);
		}

		XmlNode root1 = doc.SelectSingleNode("/root/labelInfos");
		XmlNodeList childNodes1 = root1.ChildNodes;
		assetFile.bw.Write(childNodes1.Count);
		foreach (XmlElement node in childNodes1)
		{
			int id = int.Parse(node.GetAttribute("id")); 
			assetFile.bw.Write(id);  // 写id

			int type = int.Parse(node.GetAttribute("type"));
			assetFile.bw.Write(type);

			string info = node.GetAttribute("info");
			info = Singleton<LocalizationReader>.instance.GetItem(info);
			assetFile.bw.Write(info);
		}

		assetFile.End();
	}

    public class TInfo
	{
		public int id;
		/// <summary>
		/// 1 is only the default until ReadToken overwrites it.
		/// </summary>
		public int minType = 1;
		public int sex;
		public string name = string.Empty;
	}

	public class TContentInfo
	{
		public int id;
		public int type = 1;
		public string info = string.Empty;
	}
}
